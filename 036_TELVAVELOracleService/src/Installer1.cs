/*
 * Describes for installUtil the Windows service NMOracle2SMC, shown as "NM Oracle2SMC", which
 * starts automatically and runs as LocalSystem. Both the service installer and the process
 * installer go into Installers, which is what the install step reads.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace TELVAVEL.Oracle.Service
{
    /// <summary>
    /// Without RunInstaller(true), installUtil would skip this class.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class Installer1 : Installer
    {
        private ServiceInstaller m_ThisService;
        private ServiceProcessInstaller m_ThisServiceProcess;

        public Installer1()
        {
            m_ThisService = new ServiceInstaller();
            m_ThisServiceProcess = new ServiceProcessInstaller();

            m_ThisServiceProcess.Account = ServiceAccount.LocalSystem;
            // The name is the one the configurator starts, stops and queries.
            m_ThisService.ServiceName = "NMOracle2SMC";
            m_ThisService.Description = "Connect Oracle to ServiceManagement Center";
            m_ThisService.DisplayName = "NM Oracle2SMC";
            m_ThisService.StartType = ServiceStartMode.Automatic;

            Installers.Add(m_ThisService);
            Installers.Add(m_ThisServiceProcess);
        }
    }
}
