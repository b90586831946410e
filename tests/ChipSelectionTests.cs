/*
 * Checks that ICData.SaveIC decodes encrypted chip names read from the shipped ini file, and that
 * bad input leaves primary_data_loaded false. The tests produce their input with a helper that
 * encrypts a name the same way SelectIC does.
 */
using System;
using System.IO;
using System.Text;
using JALDAVEL.DataLib;
using JALDAVEL.Model;
using Xunit;

namespace JALDAVEL.Tests
{
    public class ChipSelectionTests
    {
        /// <summary>
        /// Read from the Script folder under the test output directory and shared by every test.
        /// </summary>
        private static readonly Ini Scriptini = new Ini(Path.Combine(AppContext.BaseDirectory, "Script", "RENDAREN_IC.ini"));

        // Encrypts a chip name as SelectIC does before it calls SaveIC.
        private static byte[] EncryptAsSelectIC(string name)
        {
            // The key includes the current day, so the bytes produced here are only meant to be
            // decoded on the same day.
            string key = "KEY_SEED_PLACEHOLDER" + DateTime.Now.ToString("yyyy-MM-dd");
            // The hashed key comes back as hex text and is turned into the byte key that AesCrypto
            // needs.
            byte[] b = SHA256.EncryptAseHelper.HexStringToBytes(SHA256.HashHelper.SHA256Encrypt(key));
            return new Jbee.Security.AesCrypto(b).EncryptToMemory(Encoding.UTF8.GetBytes(name));
        }

        [Fact]
        public void SaveIC_ReadsBackTheChosenChip()
        {
            // Two chips in a row show that a second call replaces the name and flag left by the
            // first.
            foreach (string chip in new[] { "ChipName3", "ChipName4" })
            {
                string name = Scriptini.GetSimpleValue("CmdTools", chip);
                ICData.SaveIC(EncryptAsSelectIC(name));
                // IC_Name and primary_data_loaded are static, so each SaveIC call overwrites what
                // the last one stored.
                Assert.Equal(name, ICData.IC_Name);
                Assert.True(ICData.primary_data_loaded);
            }
        }

        [Fact]
        public void SaveIC_EmptyNameOrBytesThatDoNotDecrypt_GiveFalse()
        {
            ICData.SaveIC(EncryptAsSelectIC(""));
            Assert.False(ICData.primary_data_loaded);

            byte[] broken = EncryptAsSelectIC(Scriptini.GetSimpleValue("CmdTools", "ChipName2"));
            // Removing one byte leaves ciphertext that the test expects SaveIC to reject.
            Array.Resize(ref broken, broken.Length - 1);
            ICData.SaveIC(broken);
            Assert.False(ICData.primary_data_loaded);
        }

        [Fact]
        public void ShippedIni_HoldsThreeDifferentChips_AndMissingKeyIsNull()
        {
            string[] names =
            {
                Scriptini.GetSimpleValue("CmdTools", "ChipName2"),
                Scriptini.GetSimpleValue("CmdTools", "ChipName3"),
                Scriptini.GetSimpleValue("CmdTools", "ChipName4"),
            };
            Assert.All(names, n => Assert.False(string.IsNullOrEmpty(n)));
            Assert.Equal(3, new System.Collections.Generic.HashSet<string>(names).Count);
            // A key that is not in the file gives null rather than an empty string.
            Assert.Null(Scriptini.GetSimpleValue("CmdTools", "ChipName5"));
        }
    }
}
