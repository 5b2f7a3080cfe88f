using System.Reflection;

[assembly: AssemblyTitle("Oracle2SMCSvc")]
[assembly: AssemblyDescription("Connect Oracle to ServiceManagement Center")]
[assembly: AssemblyVersion("1.0.0.0")]
// The logging levels are written to Oracle2SMC.log4net by the configurator (Logging menu).
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "Oracle2SMC.log4net", Watch = true)]
