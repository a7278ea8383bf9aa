/*
 * Prints SHA-1 and SHA-2 hashes for each path argument; with exactly two paths, also reports
 * whether they match.
 */
#:project ../src/Security.csproj
using ZenraTra.Encryption;

foreach (string sPath in args)
    Console.WriteLine($"{sPath}\nSHA-1: {SHAHasher.HashFile(sPath)}\nSHA-2: {SHAHasher.HashFile(sPath, SHAHasher.EHash.SHA2)}");
if (args.Length == 2)
    Console.WriteLine($"identical: {SHAHasher.AreIdentical(args[0], args[1])}");
