/*
 * Lets the user pick one of three chip names read from an ini script, encrypts the choice and
 * saves it through ICData, then checks that ICData reports it loaded and publishes the result in
 * static fields. Loaded fills the combo box and builds a date-keyed AES object, so Platform_Click
 * depends on Loaded having run first. Platform_Click drives the flow: save, check
 * Config\RENDAREN_IC.Txt, confirm the load, pause, confirm again, then close. Failing checks end
 * the whole process rather than returning an error. ICFlag01 to ICFlag03 and IcName are static, so
 * they outlive this window and can be read through the class.
 */
using System;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using Elink;
using JALDAVEL.Model;
using JALDAVEL.DataLib;

namespace JALDAVEL
{
    /// <summary>
    /// SelectIC.xaml 的交互逻辑
    /// </summary>
    public partial class SelectIC : Window
    {
        /// <summary>
        /// Built in SelectRENDARENIc_Load_Info from the local date, so the key differs from one
        /// calendar day to the next.
        /// </summary>
        private Jbee.Security.AesCrypto aes;
        private Ini Scriptini;
        private bool selectFlag;
        private string selectText;
        public static bool ICFlag01 = false;
        public static bool ICFlag02 = false;
        public static bool ICFlag03 = false;
        public static string IcName = String.Empty;

        public SelectIC()
        {
           
            InitializeComponent();
            SelectCPSIC.Focus();
            // The path resolves against the current working directory, not the executable's
            // folder, and the relative Config paths used later resolve the same way.
            string path = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "Script", "RENDAREN_IC.ini");
            Scriptini = new Ini(path);
            

        }

        public void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Must run before Platform_Click, which uses the aes object and the combo items built
            // here.
            SelectRENDARENIc_Load_Info();
        }

        public void Platform_Click(object sender, RoutedEventArgs e)
        {
            // Each pass saves the selection again. The loop ends only when the second decrypt
            // check succeeds, and a failed first check exits the process.
            do
            {
                SelectRENDARENIc_EncryptToFile();
                if (!File.Exists("Config\\RENDAREN_IC.Txt"))
                {
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                if (!SelectRENDAREN_Class_Decrypt_FileToIC())
                {
                    if (File.Exists("Config\\RENDAREN_IC.Txt"))
                    {
                        File.Delete("Config\\RENDAREN_IC.Txt");
                    }
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                if (!File.Exists("Config\\RENDAREN_IC.Txt"))
                {
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                SelectCPSIC.IsEnabled = false;
                Platform.IsEnabled = false;

                // Counts to one billion on this thread before rechecking, so the window stays
                // unresponsive during the pause with both controls already disabled.
                int flag = 0;
                while (true)
                {
                    flag++;
                    if (flag >= 1000000000)
                    {
                        break;
                    }
                }
                if (SelectRENDAREN_Class_Decrypt_FileToIC())
                {
                    this.Close();
                    break;
                }

            } while (true);

        }

        private void SelectRENDARENIc_Load_Info()
        {
            // Item order matters: ChipName3, ChipName4 and ChipName2 map to ICFlag01, ICFlag02 and
            // ICFlag03 in SelectRENDAREN_Class_Decrypt_FileToIC.
            this.SelectCPSIC.Items.Add("" + Scriptini.GetSimpleValue("CmdTools", "ChipName3"));
            this.SelectCPSIC.Items.Add("" + Scriptini.GetSimpleValue("CmdTools", "ChipName4"));
            this.SelectCPSIC.Items.Add("" + Scriptini.GetSimpleValue("CmdTools", "ChipName2"));

            // The seed and date are hashed, and the hash result, turned into bytes, becomes the
            // AES key.
            string key = "KEY_SEED_PLACEHOLDER" + DateTime.Now.ToString("yyyy-MM-dd");
            byte[] b = SHA256.EncryptAseHelper.HexStringToBytes(SHA256.HashHelper.SHA256Encrypt(key));
            this.aes = new Jbee.Security.AesCrypto(b);

        }

        private void SelectRENDARENIc_EncryptToFile()
        {
            // Concatenating with an empty string turns a missing selection (null) into an empty
            // name instead of throwing.
            IcName = "" + this.SelectCPSIC.SelectedItem;
            byte[] secretBytes = aes.EncryptToMemory(Encoding.UTF8.GetBytes(IcName));
            ICData.SaveIC(secretBytes);
        }

        private bool SelectRENDAREN_Class_Decrypt_FileToIC()
        {
            // Makes up to three passes. Each failed pass shows a three-second countdown dialog and
            // rechecks the flag. Yes on the error prompt deletes the config file and exits, while
            // No moves on to the next pass.
            for (int i = 0; i < 3; i++)
            {
                if (!ICData.primary_data_loaded)
                {
                    MessageBoxX messageboxName = new MessageBoxX(3, Scriptini.GetSimpleValue("selectIC", "IC_MessageBoxX"));//选择框
                    messageboxName.ShowDialog();
                    if (!ICData.primary_data_loaded)
                    {
                        if (MessageBox.Show(Scriptini.GetSimpleValue("selectIC", "IC_Load_Error2"), Scriptini.GetSimpleValue("selectIC", "IC_Load_Error3"), MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)

                        {
                            if (File.Exists("Config\\RENDAREN_IC.Txt"))
                            {
                                File.Delete("Config\\RENDAREN_IC.Txt");
                            }
                            System.Environment.Exit(System.Environment.ExitCode);
                        }
                    }
                }
                else
                {
                    break;

                }


            }
            // Sets exactly one flag when the loaded name matches one of the three ini chip names.
            // An unmatched name leaves all three flags as they were, but the method still returns
            // true.
            if (ICData.primary_data_loaded)
            {
                IcName = ICData.IC_Name;
                if (IcName == ""+Scriptini.GetSimpleValue("CmdTools", "ChipName3"))
                {
                    ICFlag01 = true;
                    ICFlag02 = false;
                    ICFlag03 = false;

                }
                else if (IcName == "" + Scriptini.GetSimpleValue("CmdTools", "ChipName4"))
                {
                    ICFlag02 = true;
                    ICFlag01 = false;
                    ICFlag03 = false;
                }
                else if (IcName == "" + Scriptini.GetSimpleValue("CmdTools", "ChipName2"))
                {
                    ICFlag03 = true;
                    ICFlag01 = false;
                    ICFlag02 = false;
                }

                return true;
            }

            return false;
        }



    }//win
}
