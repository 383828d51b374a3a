/*
 * Decrypts a Base64 ciphertext with the Windows CryptoAPI and returns a masked view of the
 * plaintext to COM callers. Generate drives the flow. First, Decrypt derives an AES-256 key from
 * the SHA-1 hash of the static B1Key bytes. For field types 1–3 it then sets an IV from a per-type
 * salt hash, decrypts in place and decodes the result as UTF-16 text. Finally, Mask hides all but
 * a fixed prefix or suffix. Failures come back as a formatted error string rather than an
 * exception, and the static key array is the only state shared across calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace CRUFL_SAP_B1
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM callers reach members through
    /// ICRDecryptAndMask, and the Guid fixes the class identifier used at registration.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f36054b8-6d3c-4145-9b69-398a52b40597")]
    [ComVisible(true)]
    public class CRDecryptAndMask : ICRDecryptAndMask
    {
        [DllImport("Advapi32.dll")]
        static extern bool CryptAcquireContext(ref uint phProv, 
            string pszContainer, string pszProvider, uint dwProvType, uint dwFlags);
        [DllImport("Advapi32.dll")]
        static extern bool CryptReleaseContext(uint hProv, uint dwFlags);       
        
        [DllImport("Advapi32.dll")]
        static extern bool CryptCreateHash(uint hProv, uint AlgID, uint hKey, uint dwFlags, ref uint phHash);
        [DllImport("Advapi32.dll")]
        static extern bool CryptDestroyHash(uint hHash);
        [DllImport("Advapi32.dll")]
        static extern bool CryptHashData(uint hHash, byte[] pbData, uint dwDataLen, uint dwFlags);

        [DllImport("Advapi32.dll")]
        static extern bool CryptGetHashParam(uint hHash, uint dwParam, byte[] pbData, ref uint pdwDataLen, uint dwFlags);

        [DllImport("Advapi32.dll")]
        static extern bool CryptDeriveKey(uint hProv, uint AlgID, uint hBaseData, uint dwFlags, ref uint phKey);
        [DllImport("Advapi32.dll")]
        static extern bool CryptSetKeyParam(uint hKey, uint dwParam, byte[] pbData, uint dwFlags);
        [DllImport("Advapi32.dll")]
        static extern bool CryptDestroyKey(uint hKey);

        [DllImport("Advapi32.dll")]
        static extern bool CryptDecrypt(uint hKey, uint hHash, bool final,
            uint dwFlags, byte[] pbData, ref uint pdwDataLen);

        [DllImport("Kernel32.dll")]
        private static extern uint GetLastError();

        /// <summary>
        /// Numeric values of the CryptoAPI identifiers passed to the Advapi32 imports above.
        /// </summary>
        private const uint PROV_RSA_AES = 24;
        private const uint CALG_SHA1 = 0x8003;
        private const uint CALG_AES_256 = 0x6610;
        private const uint CRYPT_EXPORTABLE = 1;
        private const uint CRYPT_VERIFYCONTEXT = 0xF0000000;
        private const uint HP_HASHVAL = 2;
        private const uint KP_IV = 1;

        // placeholder: the real 128-byte key goes here
        private static byte[] B1Key = new byte[128];

        /// <summary>
        /// COM activation needs this public parameterless constructor.
        /// </summary>
        public CRDecryptAndMask()
        {
        }

        /// <summary>
        /// On a nonzero Decrypt code this returns text such as "ERROR(10)(n)", where n is the Win32
        /// last-error value read afterward. A fieldType outside 0–3 still decrypts without a salt,
        /// and Mask then returns its invalid-parameter text.
        /// </summary>
        public string Generate(string b64Input, int fieldType)
        {
            string result;

            int errorid = Decrypt(b64Input, fieldType, out result);

            if (errorid != 0)
            {
                return GetError(errorid);
            }

            return Mask(result, fieldType);
        }

        internal static string Mask(string result, int fieldType)
        {
            string masked = null;

            switch (fieldType)
            {
                case 0:
                    // Keeps only the last four characters, so "4111111111111111" becomes
                    // "**********1111". With fewer than four characters, Math.Max(0, ...) keeps
                    // the whole string.
                    masked = "**********" +
                        result.Substring(Math.Max(0, result.Length - 4));
                    break;

                case 1: //FT_SL
                    // Keeps at most the first seven characters and appends 13 asterisks, so "ABC"
                    // becomes "ABC*************".
                    masked = result.Substring(0, Math.Min(7, result.Length)) + "*************";
                    break;

                case 2: //FT_LM
                    masked = result.Substring(0, Math.Min(7, result.Length)) + "*************"; 
                    break;

                case 3:
                    // Reveals nothing: the output is 20 asterisks whatever the plaintext.
                    masked = "********************";
                    break;

                default:
                    masked = "ERROR: Invalid parameter";
                    break;
            }
        
            return masked;
        }

        /// <summary>
        /// Returns 0 and sets result on success. Otherwise result stays null and the return is a
        /// step code: 99 for invalid Base64, or 1–11 for the CryptoAPI step that failed, numbered
        /// in call order.
        /// </summary>
        private Int32 Decrypt(string b64Input, Int32 fieldType, out string result)
        {
            byte[] inputBytes = null;

            result = null;

            try
            {
                inputBytes = Convert.FromBase64String(b64Input);
            }
            catch (FormatException)
            {
                return 99;
            }

            uint hProv = 0;
            // CRYPT_VERIFYCONTEXT opens a provider without a persisted key container, because keys
            // here are only derived in memory.
            bool fSuccess = CryptAcquireContext(ref hProv, null, null,
                PROV_RSA_AES, CRYPT_VERIFYCONTEXT);

            if (!fSuccess)
            {
                return 1;
            }

            string thesalt = null;

            // Type 0 and unknown types leave thesalt null, so the salt block below is skipped and
            // the key keeps its default IV.
            switch (fieldType)
            {
                case 1: //FT_SL
                    thesalt = "80 94 09 92 27 f2 32 f8 1b 18 d6 5a e1 ee 52 37 6e 6d 14 a5";
                    break;

                case 2: //FT_LM
                    thesalt = "92 86 96 5a 5e 08 3b 3a fd 89 76 a8 ac eb ac 99 03 30 72 18";
                    break;

                case 3: //FT_CC
                    thesalt = "44 c3 5b c3 65 f7 a7 73 70 ed 13 e1 13 90 e4 66 82 9c 7b bb";
                    break;

                default:
                    break;
            }

            uint hKeyHash = 0;
            fSuccess = CryptCreateHash(hProv, CALG_SHA1, 0, 0, ref hKeyHash);

            if (!fSuccess)
            {
                CryptReleaseContext(hProv, 0);
                return 2;
            }

            // The key material is the SHA-1 digest of all 128 bytes of B1Key, which CryptDeriveKey
            // turns into the AES-256 key, so changing any byte of B1Key changes every decryption.
            fSuccess = CryptHashData(hKeyHash, B1Key, (uint)(B1Key.Length), 0);

            if (!fSuccess)
            {
                CryptReleaseContext(hProv, 0);
                return 3;
            }

            uint hKey = 0;
            fSuccess = CryptDeriveKey(hProv, CALG_AES_256, hKeyHash, CRYPT_EXPORTABLE, ref hKey);

            if (!fSuccess)
            {
                CryptReleaseContext(hProv, 0);
                return 4;
            }

            // After derivation the key no longer depends on the hash object, so the hash is freed
            // before the optional IV step.
            fSuccess = CryptDestroyHash(hKeyHash);

            if (!fSuccess)
            {
                CryptDestroyKey(hKey);
                CryptReleaseContext(hProv, 0);
                return 5;
            }

            if (null != thesalt) // salted key ie. SL, LM, CC
            {
                ASCIIEncoding asciienc = new ASCIIEncoding();
                // The hashed input is the ASCII characters of the salt text, spaces included, not
                // the bytes the hex pairs spell out.
                byte[] hdata = asciienc.GetBytes(thesalt);

                uint hDataHash = 0;
                fSuccess = CryptCreateHash(hProv, CALG_SHA1, 0, 0, ref hDataHash);

                if (!fSuccess)
                {
                    CryptDestroyKey(hKey);
                    CryptReleaseContext(hProv, 0);
                    return 6;
                }

                fSuccess = CryptHashData(hDataHash, hdata, (uint)(hdata.Length), 0);

                // A SHA-1 digest is 20 bytes, so the buffer and hashlen are sized to hold it.
                byte[] hdata1 = new byte[20];
                uint hashlen = (uint)hdata1.Length;

                fSuccess = CryptGetHashParam(hDataHash, HP_HASHVAL, hdata1, ref hashlen, 0);

                if (!fSuccess)
                {
                    CryptDestroyKey(hKey);
                    CryptReleaseContext(hProv, 0);
                    return 7;
                }

                fSuccess = CryptDestroyHash(hDataHash);

                if (!fSuccess)
                {
                    CryptDestroyKey(hKey);
                    CryptReleaseContext(hProv, 0);
                    return 8;
                }

                // The IV has to be set before CryptDecrypt runs, which means the same ciphertext
                // decrypts under a different IV for each field type.
                fSuccess = CryptSetKeyParam(hKey, KP_IV, hdata1, 0);

                if (!fSuccess)
                {
                    CryptDestroyKey(hKey);
                    CryptReleaseContext(hProv, 0);
                    return 9;
                }
            }

            uint datalen = (uint)inputBytes.Length;

            // Decrypts in place with final set, so padding is stripped and datalen shrinks to the
            // plaintext length, which then bounds the decode below.
            fSuccess = CryptDecrypt(hKey, 0, true, 0, inputBytes, ref datalen);

            if (!fSuccess)
            {
                CryptDestroyKey(hKey);
                CryptReleaseContext(hProv, 0);
                return 10;
            }

            CryptDestroyKey(hKey);
            fSuccess = CryptReleaseContext(hProv, 0);

            if (!fSuccess)
            {
                return 11;
            }

            // Reads the plaintext as UTF-16 little-endian, so 32 bytes yield 16 characters, and
            // trims surrounding whitespace.
            result = Encoding.Unicode.GetString(inputBytes, 0, (int)datalen).Trim();
            return 0;
        }

        private String GetError(Int32 errorID)
        {
            // Adds the thread's last Win32 error code next to the step code.
            uint erridcom = GetLastError();
            return String.Format("ERROR({0})({1})", errorID, erridcom);
        }
    }
}
