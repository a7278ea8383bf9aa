/*
 * Selects between ShaHash's SHA1 and SHA2 hex encoders to digest a file and compares two files by
 * their digests. HashFile turns a null path, a missing file or any exception during hashing into a
 * null result, which AreIdentical treats as not identical.
 */
using System.IO;
using ZenraTra.General;

namespace ZenraTra.Encryption
{
    public static class SHAHasher
    {
        public enum EHash { SHA1, SHA2 }

        //*****************************************************************************
        // HashFile
        //*****************************************************************************
        public static string HashFile(string sPath, EHash ehsh = EHash.SHA1)
        {
            string sRet = null;
            if (sPath == null)
                return null;

            if (!File.Exists(sPath))
                return null;

            try
            {
                // Any value other than SHA2 falls back to SHA1, the default.
                sRet = ehsh == EHash.SHA2 ? ShaHash.SHA2HashEncode(sPath, ShaHash.EncodeStyle.Hex) :
                                            ShaHash.SHA1HashEncode(sPath, ShaHash.EncodeStyle.Hex);
            }
            catch
            {
                sRet = null;
            }
            return sRet;
        }

        //*****************************************************************************
        // AreIdentical
        //*****************************************************************************
        public static bool AreIdentical(string sPathFrom, string sPathTo, EHash ehsh = EHash.SHA1)
        {
            /* always compares to SHA 1 */
            string hashTo = HashFile(sPathTo);
            string hashFrom = HashFile(sPathFrom);
            // Without this check, two missing or unreadable files would both hash to null and
            // compare as identical.
            if ((hashTo == null) || (hashFrom == null))
                return false;
            // The == operator compares the two hex strings ordinally, character by character.
            return (hashFrom == hashTo);
        }
    }
}
