/*
 * Hashes a file's contents with SHA-1 or SHA-256 and returns the digest as lowercase hex text.
 * Both public methods pass their algorithm's static HashData to one shared helper, which opens the
 * file, hashes the stream and encodes the bytes.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace ZenraTra.General
{
    public static class ShaHash
    {
        public enum EncodeStyle { Hex }

        //*****************************************************************************
        // SHA1HashEncode
        //*****************************************************************************
        public static string SHA1HashEncode(string sPath, EncodeStyle style)
        {
            // A SHA-1 digest is 20 bytes, so the result is 40 hex characters.
            return HashEncode(sPath, SHA1.HashData);
        }

        //*****************************************************************************
        // SHA2HashEncode
        //*****************************************************************************
        public static string SHA2HashEncode(string sPath, EncodeStyle style)
        {
            // SHA-2 here means SHA-256: 32 bytes, so 64 hex characters.
            return HashEncode(sPath, SHA256.HashData);
        }

        private static string HashEncode(string sPath, Func<Stream, byte[]> hash)
        {
            // The stream is disposed even if hashing throws; a missing file makes File.OpenRead
            // throw to the caller.
            using (FileStream fs = File.OpenRead(sPath))
                return Convert.ToHexStringLower(hash(fs));
        }
    }
}
