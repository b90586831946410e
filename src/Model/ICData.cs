using System;
using System.IO;
using System.Text;

namespace JALDAVEL.Model
{
    /// <summary>
    /// The chosen chip, saved encrypted in Config\RENDAREN_IC.Txt and read back from there.
    /// </summary>
    public static class ICData
    {
        public static string IC_Name = String.Empty;
        /// <summary>
        /// True when the saved file gives a chip name; false when the name is empty or the file
        /// does not decrypt with the day's key.
        /// </summary>
        public static bool primary_data_loaded = false;

        public static void SaveIC(byte[] secretBytes)
        {
            Directory.CreateDirectory("Config");
            File.WriteAllBytes("Config\\RENDAREN_IC.Txt", secretBytes);

            // The same key as SelectIC builds.
            string key = "KEY_SEED_PLACEHOLDER" + DateTime.Now.ToString("yyyy-MM-dd");
            byte[] b = SHA256.EncryptAseHelper.HexStringToBytes(SHA256.HashHelper.SHA256Encrypt(key));
            try
            {
                IC_Name = Encoding.UTF8.GetString(new Jbee.Security.AesCrypto(b).DecryptFromMemory(File.ReadAllBytes("Config\\RENDAREN_IC.Txt")));
            }
            catch (Exception)
            {
                IC_Name = String.Empty;
            }
            primary_data_loaded = IC_Name != String.Empty;
        }
    }
}
