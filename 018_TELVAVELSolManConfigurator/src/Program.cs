using System;
using System.IO;
using System.Windows.Forms;

namespace TELVAVEL.SolManConfigurator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. Logging follows SolMan2SMC.log4net beside the
        /// executable, the file the Logging menu writes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.ConfigureAndWatch(new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "SolMan2SMC.log4net"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
