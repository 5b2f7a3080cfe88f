using System.Reflection;

[assembly: AssemblyTitle("Oracle2SMC")]
[assembly: AssemblyDescription("Oracle2SMC Configurator")]
[assembly: AssemblyVersion("1.0.0.0")]
// Oracle2SMC.log4net is written by the Logging menu (WriteLog4Net).
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "Oracle2SMC.log4net", Watch = true)]
