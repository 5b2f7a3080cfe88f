using System.Reflection;

[assembly: AssemblyTitle("SolMan2SMCSvc")]
[assembly: AssemblyVersion("1.1.0.0")]
// Logging follows SolMan2SMC.log4net beside the executable, the file the configurator's Logging menu writes.
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "SolMan2SMC.log4net", Watch = true)]
