using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace TELVAVEL.SolMan2SMCenterService
{
    /// <summary>
    /// What installUtil (-i / -u) registers: the service "NMSolMan2SMC", shown as "NM SolMan2SMC"
    /// (the name the configurator's service menu controls), running as LocalSystem.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            ServiceInstaller serviceInstaller = new ServiceInstaller();
            processInstaller.Account = ServiceAccount.LocalSystem;
            serviceInstaller.ServiceName = "NMSolMan2SMC";
            serviceInstaller.DisplayName = "NM SolMan2SMC";
            serviceInstaller.Description = "Connect SAP Solution Manager to ServiceManagement Center";
            serviceInstaller.StartType = ServiceStartMode.Automatic;
            Installers.Add(serviceInstaller);
            Installers.Add(processInstaller);
        }
    }
}
