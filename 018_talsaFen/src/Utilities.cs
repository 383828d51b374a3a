using System;
using System.Security.Cryptography;
using System.Text;

namespace talsaFen
{
    public static class Utilities
    {
        public const string STR_EMPTY = "";
        public const string STR_B1RptTokenPrefix = "{";
        public const string STR_B1RptTokenSuffix = "}";

        /* For matching B1CR database structures. */
        public const string STR_REPORT_TYPE = "RCRI";
        public const string STR_NODENAME = "node";
        public const string STR_RPTEXTENSION = ".rpt";

        /* For OADP, RDOC and CRVS */
        public const string STR_RDOC_TableName = "RDOC";
        public const string STR_Blob_FieldName = "Template";
        public const string STR_DocCode_KeySegmentName = "DocCode";
        public const string STR_LangCode_KeySegmentName = "LangCode";

        /// <summary>
        /// Returns the temp folder taken from System.Environment.GetEnvironmentVariable("TEMP"),
        /// ending with a back-slash, or an empty string if that variable is not set.
        /// </summary>
        public static string GetTempFolder()
        {
            string tempfolder = System.Environment.GetEnvironmentVariable("TEMP");

            if (String.IsNullOrEmpty(tempfolder))
            {
                return string.Empty;
            }

            // Callers can append a file name directly. With the empty return, the same
            // concatenation yields a path relative to the current directory.
            if (!tempfolder.EndsWith("\\")) tempfolder += "\\";
            return tempfolder;
        }

        public static string MakeKey(string key1, string key2, string key3)
        {
            // Null parts format as empty, so MakeKey("A", null, "C") gives "A__C".
            return String.Format("{0}_{1}_{2}", key1, key2, key3);
        }



        /// <summary>
        /// Encrypts the string passed in using the 3DES encryption algorithm.
        /// </summary>
        /// <param name="toEncrypt">String to encrypt into a Base64-encoded encrypted string.</param>
        /// <returns>Base64-encoded encrypted string.</returns>
        public static string Encrypt(string toEncrypt, string key)
        {
            // We turn the String to be encrypted into a byte array,
            // because the encryption algorithm only works on byte arrays.
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            // MD5 is used to consistently transform the key string into a fixed length of byte array.
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            // MD5 always yields 16 bytes, which TripleDES takes as a two-part key. Encrypt and
            // Decrypt must get the identical key string, compared byte for byte after UTF-8.
            byte[] keyArray = hashMD5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
            hashMD5.Clear();

            TripleDESCryptoServiceProvider encAlg = new TripleDESCryptoServiceProvider();
            encAlg.Key = keyArray;
            // ECB uses no IV, so the same text and key always give the same cipher text. Mode and
            // padding must match Decrypt's.
            encAlg.Mode = CipherMode.ECB;
            // PKCS7 pads to whole 8-byte blocks: 5 bytes of UTF-8 give 8 bytes (12 Base64 chars),
            // and exactly 8 bytes give 16 (24 chars).
            encAlg.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = encAlg.CreateEncryptor();

            // The encryption takes place here.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            encAlg.Clear();

            // Base64-encode the encrypted String so that it is a standard String.
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }



        /// <summary>
        /// Decrypts the Base64-encoded encrypted string passed in using the 3DES encryption algorithm.
        /// </summary>
        /// <param name="cipherString">Base64-encoded encrypted string to decrypt.</param>
        /// <returns>Original String that has been encrypted.</returns>
        public static string Decrypt(string cipherString, string key)
        {
            // We turn the String to be decrypted into a byte array, because the decryption algorithm only works on byte arrays.
            byte[] cipherArray = Convert.FromBase64String(cipherString);

            // MD5 is used to consistently transform the key string into a fixed length of byte array.
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            // Must stay identical to the key derivation in Encrypt, or nothing earlier encrypted
            // can be read back.
            byte[] keyArray = hashMD5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
            hashMD5.Clear();

            TripleDESCryptoServiceProvider encAlg = new TripleDESCryptoServiceProvider();
            encAlg.Key = keyArray;
            encAlg.Mode = CipherMode.ECB;
            encAlg.Padding = PaddingMode.PKCS7;

            // A wrong key or an altered cipher text usually fails the padding check in
            // TransformFinalBlock and throws CryptographicException. Non-Base64 input throws
            // FormatException earlier.
            ICryptoTransform cTransform = encAlg.CreateDecryptor();

            // The decryption takes place here.
            byte[] resultArray = cTransform.TransformFinalBlock(cipherArray, 0, cipherArray.Length);
            encAlg.Clear();

            // Convert the bytes back to a String as it was encoded.
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
