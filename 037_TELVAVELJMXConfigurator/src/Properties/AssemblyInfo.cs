using System.Reflection;

[assembly: AssemblyTitle("JMX2SMCCfg")]
[assembly: AssemblyVersion("1.1.0.0")]
// Logging levels of the configurator and the service are written to this file (File - Enable Logging).
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "JMX2SMC.log4net", Watch = true)]
