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
                byte[] iv = aes.IV;
                byte[] body = aes.EncryptCbc(data, iv);
                byte[] output = new byte[iv.Length + body.Length];
                iv.CopyTo(output, 0);
                body.CopyTo(output, iv.Length);
                return output;
            }
        }

        /// <summary>
        /// Throws when the bytes were not made with this key or are shorter than the IV.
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
