using System;
using System.Linq;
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

        /* For Encrypt and Decrypt */
        private const int INT_SaltSize = 16;
        private const int INT_KeyIterations = 10000;
        private const int INT_MacSize = 32;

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

            if (!tempfolder.EndsWith("\\")) tempfolder += "\\";
            return tempfolder;
        }

        public static string MakeKey(string key1, string key2, string key3)
        {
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

            // PBKDF2 with a random salt transforms the key string into the cipher key and the MAC key.
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(key, INT_SaltSize, INT_KeyIterations);
            byte[] saltArray = deriveBytes.Salt;
            byte[] keyArray = deriveBytes.GetBytes(24);
            byte[] macKeyArray = deriveBytes.GetBytes(INT_MacSize);
            deriveBytes.Dispose();

            TripleDESCryptoServiceProvider encAlg = new TripleDESCryptoServiceProvider();
            encAlg.Key = keyArray;
            encAlg.Mode = CipherMode.CBC;
            encAlg.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = encAlg.CreateEncryptor();

            // The encryption takes place here. The salt and the random IV go ahead of the cipher text,
            // and the MAC of all three follows it.
            byte[] resultArray = saltArray.Concat(encAlg.IV).Concat(cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length)).ToArray();
            encAlg.Clear();
            resultArray = resultArray.Concat(new HMACSHA256(macKeyArray).ComputeHash(resultArray)).ToArray();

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

            // PBKDF2 with the salt that Encrypt put first transforms the key string into the cipher key and the MAC key.
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(key, cipherArray.Take(INT_SaltSize).ToArray(), INT_KeyIterations);
            byte[] keyArray = deriveBytes.GetBytes(24);
            byte[] macKeyArray = deriveBytes.GetBytes(INT_MacSize);
            deriveBytes.Dispose();

            // A wrong key or a changed string fails the MAC that Encrypt put last.
            int macStart = cipherArray.Length - INT_MacSize;
            if (!new HMACSHA256(macKeyArray).ComputeHash(cipherArray, 0, macStart).SequenceEqual(cipherArray.Skip(macStart)))
            {
                throw new CryptographicException("The encrypted string does not match its key.");
            }

            TripleDESCryptoServiceProvider encAlg = new TripleDESCryptoServiceProvider();
            encAlg.Key = keyArray;
            encAlg.Mode = CipherMode.CBC;
            encAlg.Padding = PaddingMode.PKCS7;
            encAlg.IV = cipherArray.Skip(INT_SaltSize).Take(encAlg.BlockSize / 8).ToArray();

            ICryptoTransform cTransform = encAlg.CreateDecryptor();

            // The decryption takes place here, on the cipher text between the IV and the MAC.
            int cipherStart = INT_SaltSize + encAlg.IV.Length;
            byte[] resultArray = cTransform.TransformFinalBlock(cipherArray, cipherStart, macStart - cipherStart);
            encAlg.Clear();

            // Convert the bytes back to a String as it was encoded.
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
