using System.Reflection;

[assembly: AssemblyTitle("ExtObj2SMCSvc")]
[assembly: AssemblyVersion("1.1.0.0")]
// Logging levels are written to this file by the configurator (File - Enable Logging).
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "ExtObj2SMC.log4net", Watch = true)]
