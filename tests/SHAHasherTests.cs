/*
 * Checks SHAHasher against the known SHA-1 and SHA-256 digests of "abc". Also checks that a
 * missing file gives null from HashFile and false from AreIdentical.
 */
using System.IO;
using Xunit;
using ZenraTra.Encryption;

public class SHAHasherTests
{
    private static string TempFile(string sText)
    {
        string sPath = Path.GetTempFileName();
        // WriteAllText uses UTF-8 without a byte order mark, so the file holds exactly the three
        // bytes of "abc".
        File.WriteAllText(sPath, sText);
        return sPath;
    }

    [Fact]
    public void HashFile()
    {
        string sPath = TempFile("abc");
        Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", SHAHasher.HashFile(sPath));
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad",
                     SHAHasher.HashFile(sPath, SHAHasher.EHash.SHA2));
        // The suffix gives a path that was never created.
        Assert.Null(SHAHasher.HashFile(sPath + ".missing"));
    }

    [Fact]
    public void AreIdentical()
    {
        string sPath = TempFile("abc");
        // Two distinct files with equal text compare as identical.
        Assert.True(SHAHasher.AreIdentical(sPath, TempFile("abc")));
        Assert.False(SHAHasher.AreIdentical(sPath, TempFile("abd")));
        Assert.False(SHAHasher.AreIdentical(sPath, sPath + ".missing"));
    }
}
