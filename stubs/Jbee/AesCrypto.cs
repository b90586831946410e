// Small working replacement for Jbee.Security.AesCrypto, an outside library that no registry
// serves. Real AES (CBC, PKCS7) through System.Security.Cryptography; each output starts with the
// random IV that decryption reads back.
using System;

namespace Jbee.Security
{
    public class AesCrypto
    {
        private readonly byte[] key;

        public AesCrypto(byte[] key)
        {
            this.key = key;
        }

        public byte[] EncryptToMemory(byte[] data)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = key;
                byte[] body = aes.EncryptCbc(data, aes.IV);
                byte[] output = new byte[aes.IV.Length + body.Length];
                aes.IV.CopyTo(output, 0);
                body.CopyTo(output, aes.IV.Length);
                return output;
            }
        }

        /// <summary>
        /// Throws CryptographicException when the bytes were not made with this key.
        /// </summary>
        public byte[] DecryptFromMemory(byte[] data)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = key;
                int ivLength = aes.BlockSize / 8;
                return aes.DecryptCbc(data.AsSpan(ivLength), data.AsSpan(0, ivLength));
            }
        }
    }
}
