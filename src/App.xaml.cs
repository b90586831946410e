using System.Windows;
using JALDAVEL.Model;

namespace JALDAVEL
{
    public partial class App : Application
    {
        /// <summary>
        /// Asks for the chip first; the program ends when the window closes without one,
        /// else with the main window.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            new SelectIC().ShowDialog();
            if (!ICData.primary_data_loaded)
            {
                Shutdown();
                return;
            }
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            MainWindow = new MainWindow();
            MainWindow.Show();
        }
    }
}
