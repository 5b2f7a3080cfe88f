using System.Reflection;

[assembly: AssemblyTitle("Jazzey2SMCenterConfig")]
[assembly: AssemblyVersion("1.1.0.0")]
// The levels chosen under File - Enable Logging are written to this file (MainForm.WriteLog4Net).
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "ExtObj2SMC.log4net", Watch = true)]
