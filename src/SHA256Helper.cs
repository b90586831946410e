using System;
using System.Text;

namespace SHA256
{
    public static class HashHelper
    {
        /// <summary>
        /// The hex text of the SHA-256 of the string's UTF-8 bytes.
        /// </summary>
        public static string SHA256Encrypt(string text)
        {
            return Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(Encoding.UTF8.GetBytes(text)));
        }
    }

    public static class EncryptAseHelper
    {
        public static byte[] HexStringToBytes(string hex)
        {
            return Convert.FromHexString(hex);
        }
    }
}
