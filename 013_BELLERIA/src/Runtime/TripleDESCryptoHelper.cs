using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;

namespace BELLERIA.Runtime
{
    /// <summary>
    /// Decrypts format packages and trace configurations, which are TripleDES (CBC, PKCS7)
    /// encrypted as a whole. The key and IV are not part of the code: they are read, base64
    /// encoded, from the appSettings BELLERIA.Runtime.PackageKey and BELLERIA.Runtime.PackageIV
    /// of the hosting program's configuration.
    /// </summary>
    public static class TripleDESCryptoHelper
    {
        public const string KeySetting = "BELLERIA.Runtime.PackageKey";
        public const string IVSetting = "BELLERIA.Runtime.PackageIV";

        public static byte[] DecryptFromFile(string filePath)
        {
            using (FileStream input = File.OpenRead(filePath))
            {
                return DecryptFromStream(input);
            }
        }

        /// <summary>
        /// Throws when the settings are missing, or the data was not encrypted with their key.
        /// </summary>
        public static byte[] DecryptFromStream(Stream input)
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = ReadSetting(KeySetting);
                des.IV = ReadSetting(IVSetting);
                using (ICryptoTransform decryptor = des.CreateDecryptor())
                using (MemoryStream output = new MemoryStream())
                {
                    using (CryptoStream crypto = new CryptoStream(input, decryptor, CryptoStreamMode.Read))
                    {
                        crypto.CopyTo(output);
                    }
                    return output.ToArray();
                }
            }
        }

        private static byte[] ReadSetting(string name)
        {
            return Convert.FromBase64String(ConfigurationManager.AppSettings[name]);
        }
    }
}
