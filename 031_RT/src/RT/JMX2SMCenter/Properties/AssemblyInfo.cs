using System.Reflection;

[assembly: AssemblyTitle("JMX2SMCSvc")]
[assembly: AssemblyVersion("1.0.0.0")]
// Logging levels of the service and the configurator are kept in this file.
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "JMX2SMC.log4net", Watch = true)]
