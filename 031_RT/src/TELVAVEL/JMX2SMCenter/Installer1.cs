/*
 * Registers the program as a Windows service when installUtil runs over the assembly. The service
 * runs under LocalSystem and starts automatically. The settings are assigned in the constructor
 * and take effect only once both installers are added to the Installers collection.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace RT.JMX2SMCenter
{
    /// <summary>
    /// RunInstaller(true) is what lets installUtil find and run this class.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class Installer1 : Installer
    {
        private System.ServiceProcess.ServiceInstaller m_ThisService;
        private System.ServiceProcess.ServiceProcessInstaller m_ThisServiceProcess;

        public Installer1()
        {
            m_ThisService = new ServiceInstaller();
            m_ThisServiceProcess = new ServiceProcessInstaller();

            // LocalSystem means no user name or password has to be entered during installation.
            m_ThisServiceProcess.Account = ServiceAccount.LocalSystem;
            // Name muss dem in der Methode OnStart() angegebenden Name entsprechen.
            m_ThisService.ServiceName = "NMJMX2SMC";
            m_ThisService.Description = "Connect JMX to ServiceManagement Center";
            m_ThisService.DisplayName = "NM JMX2SMC";
            // Automatic start brings the service up at boot, and it then enters the no-argument
            // service path of Main.
            m_ThisService.StartType = ServiceStartMode.Automatic;

            // Install Dienst.
            Installers.Add(m_ThisService);
            // Both installers must be in the collection: one registers the service and the other
            // sets the account it runs under.
            Installers.Add(m_ThisServiceProcess);
        }

        /// <summary> 
        /// Release all resources used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Initialisieren des Designers

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion


    }
}
