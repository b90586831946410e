/*
 * A one-second DispatcherTimer counts down and shows the count on btnOk, closing the dialog with a
 * false result once the count drops below zero. With totalseconds 3 the button shows 2, 1, 0, -1,
 * and the dialog closes on the fourth tick. Only btnPrint returns true, and closing by any route
 * stops the timer.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace JALDAVEL
{
    /// <summary>
    /// 自定义对话框
    /// </summary>
    public partial class MessageBoxX : Window
    {
        private DispatcherTimer _timer = new DispatcherTimer();
        private int _totalSeconds;

        public MessageBoxX(int totalseconds, string mess)
        {
            InitializeComponent();
            this.LabInfo.Content = mess;
            
                this._totalSeconds = totalseconds;
                this._timer.Interval = new TimeSpan(0, 0, 0, 1);
                this._timer.Tick += this._timer_Tick;
                this._timer.Start();
                this.Closed += (s, e) => this._timer.Stop();
            
           
        }
       
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // The pre-decrement means the first tick already shows one less than the starting
            // count.
            this.btnOk.Content = string.Format("取消({0})", --this._totalSeconds);
            if (this._totalSeconds >= 0)
                return;
            this._timer.Stop();
            this.DialogResult = false;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this._timer.Stop();

        }
    }
}
