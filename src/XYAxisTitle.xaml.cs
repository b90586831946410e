/*
 * Dialog for retitling plots. OK copies the four text boxes into PlotModelFactory's static title
 * fields and closes with true, while Cancel closes with false and leaves the fields untouched.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace JALDAVEL
{
    /// <summary>
    /// OxyTitle.xaml 的交互逻辑
    /// </summary>
    public partial class OxyTitle : Window
    {
        [DllImport("user32.dll", EntryPoint = "GetWindowLong", SetLastError = true)]
        private extern static int GetWindowLongA(IntPtr hwnd, int nIndex);
        [DllImport("user32.dll")]
        private extern static int SetWindowLong(IntPtr hwnd, int nIndex, int dwNewLong);

        public OxyTitle()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // These values last only until the next PlotModelFactory build, which resets all four
            // from OxyLang.
            PlotModelFactory.xyTitle = titleN.Text;
            PlotModelFactory.Axis_x = xAxis.Text;
            PlotModelFactory.Axis_y1 = y1Axis.Text;
            PlotModelFactory.Axis_y2 = y2Axis.Text;
            this.DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;

        }
    }
}
