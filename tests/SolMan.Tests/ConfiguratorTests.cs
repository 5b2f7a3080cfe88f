/*
 * Drives the configurator's main form inside a Sandbox. Each test copies the build output to its
 * own fresh directory and opens the form in an AppDomain based there. It then calls menu handlers
 * by name and checks the recorded dialog texts, the status line and the files the handlers wrote.
 * Because no two tests share a directory, a file one test writes or deletes cannot reach another.
 */
using System;
using System.IO;
using Xunit;

namespace SolMan.Tests
{
    // The configurator (018) in a sandbox beside its files, against the SAP system stand-in.
    public class ConfiguratorTests
    {
        /// <summary>
        /// SetData receives these three parts, separated by semicolons. The switching test replaces
        /// only the last part to pick another monitor in the same set.
        /// </summary>
        private const string Monitor = "6f1c2a4e-0b7d-4c59-9a51-3d2e8f0a1b21;SAP CCMS Monitor Templates;Operating System";

        [Fact]
        public void LoadsTreeShowsMonitorSelectsAndSaves()
        {
            string dir = Sandbox.NewDir();
            Sandbox s = Sandbox.In(dir);
            // Run keeps the opened form in the sandbox, so the later Call and Run2 calls act on
            // this same form instance.
            s.Run("TELVAVEL.SolManConfigurator.MainForm", "dataResetToolStripMenuItem_Click");
            s.Call("SetData", Monitor);
            // Tree of sets and monitors; summary/object rows (050/070) are left out; the CPU row is
            // ticked by the default selection, Capacity gets property 108 from its unit MB.
            Assert.Equal("SM1/SAP CCMS Monitor Templates/Availability and Performance Overview\nSM1/SAP CCMS Monitor Templates/Operating System\n"
                + "SM1/SAP CCMS Technical Expert Monitors/Dialog Overview\nCPU/CPU_Utilization:True:29\nFilesystems/Capacity:False:108", s.Data());
            // Run2 first clears the recorded dialogs. Unselecting and then selecting all rows
            // leaves both grid rows ticked, which is why the status counts 2 properties.
            s.Run2("unselectAllToolStripMenuItem_Click", "selectAllToolStripMenuItem_Click", "saveToolStripMenuItem_Click");
            Assert.StartsWith("Message: 2 Monitored Node Properties saved to", s.Status());
            string saved = File.ReadAllText(dir + "SAPObject.xml");
            Assert.Contains("<mtename value=\"Capacity\" />", saved);
            Assert.Contains("<unit value=\"MB\" />", saved);
            // A fresh sandbox holds no backups, so exactly one .bak shows that one save made one
            // backup.
            Assert.Single(Directory.GetFiles(dir, "SAPObject.xml.*.bak"));
        }

        [Fact]
        public void SwitchingToAnotherMonitorShowsItsData()
        {
            Sandbox s = Sandbox.In(Sandbox.NewDir());
            s.Run("TELVAVEL.SolManConfigurator.MainForm", "dataResetToolStripMenuItem_Click");
            s.Call("SetData", Monitor);
            s.Run2("unselectAllToolStripMenuItem_Click");
            s.Call("SetData", Monitor.Replace("Operating System", "Availability and Performance Overview"));
            Assert.StartsWith("Message: Data loaded from SAP System!", s.Status());
        }

        [Fact]
        public void StartUpgradesVersion10Files()
        {
            string dir = Sandbox.NewDir();
            // A version 1.0 configuration that names SolManObject.xml as its object file and has
            // no sapid.
            File.WriteAllText(dir + "Config.xml", "<SolMan2SMC><version value=\"1.0\"/><xmlfile value=\"SolManObject.xml\"/><saphost value=\"localhost\"/>"
                + "<sapclient value=\"001\"/><sapuser value=\"SMCUSER\"/><sappassword value=\"nky1+lG3n5VXNkkMnLwZlQyQEPcisVwB3od5b9xLU8g=\"/>"
                + "<sapsystemnr value=\"00\"/><saptrace value=\"0\"/></SolMan2SMC>");
            // Copies the shipped object file under the old name, so the upgrade has an object file
            // to turn into SAPObject.xml.
            File.WriteAllText(dir + "SolManObject.xml", File.ReadAllText(dir + "SAPObject.xml"));
            // This one handler shows both the upgrade message and the logon test. Run collects
            // both because the sandbox timer closes each dialog as it opens.
            string[] shown = Sandbox.In(dir).Run("TELVAVEL.SolManConfigurator.MainForm", "solutionManagerToolStripMenuItem_Click");
            Assert.Contains("Update to Version 1.1|Config.xml and SAPObject.xml updated to Version 1.1 ", shown);
            Assert.Contains("Test SAP System|Successfully SAP System Logon!", shown);
            string config = File.ReadAllText(dir + "Config.xml");
            Assert.Contains("<version value=\"1.1\" />", config);
            Assert.Contains("<sapname value=\"localhost\" />", config);
            Assert.DoesNotContain("init1234", config);
            // 14 is the length of <sapid value=" and 36 is the length of a hyphenated Guid string.
            // This cuts out the generated id, which the object file must then reference.
            string id = config.Substring(config.IndexOf("<sapid value=\"") + 14, 36);
            Assert.Contains("<sapsystemid value=\"" + id + "\" />", File.ReadAllText(dir + "SAPObject.xml"));
        }

        [Fact]
        public void MenuJobsReportTheirResults()
        {
            string dir = Sandbox.NewDir();
            // A log with one known line, so the log form's RichTextBox can be checked against it.
            File.WriteAllText(dir + "SolMan2SMC.log", "log line\n");
            Sandbox s = Sandbox.In(dir);
            s.Run("TELVAVEL.SolManConfigurator.MainForm");
            // The handlers run in this order on one form, and each adds a status entry. The
            // warning handler writes the log4net file that the off handler later removes.
            string[] shown = s.Run2("webserviceToolStripMenuItem_Click", "sendTestErrorMessageToolStripMenuItem_Click", "serviceStatusToolStripMenuItem_Click",
                "warningToolStripMenuItem_Click", "generatePropertiesToolStripMenuItem_Click", "enabledToolStripMenuItem_Click", "resetToolStripMenuItem_Click",
                "saveToolStripMenuItem1_Click", "showLogfileToolStripMenuItem_Click", "configurationToolStripMenuItem_Click", "saveToolStripMenuItem_Click");
            // Some dialog texts span several lines and are matched as substrings of one joined
            // string. Others are matched as whole entries of shown.
            string all = string.Join("\n", shown);
            // The NMWS of scripts/start-webhost.sh (NM login admin) refuses the licence, a warning only.
            Assert.Contains("Test NetworkManager Webservice|Successfully connected to NetworkManager Webservice! \nService Management Center NM NetworkManager WebService NMWS\n", all);
            Assert.Contains("|You have no valid 'SAP Solution Manager Connection' License on your System!", shown);
            Assert.Contains("Send Error Message to NetorkManager|Test Error Message sent to NetworkManager successfully!", shown);
            Assert.Contains("NM SolMan2SMC Service State|", all);
            Assert.Contains("<level value=\"WARN\" />", File.ReadAllText(dir + "SolMan2SMC.log4net"));
            Assert.Contains("<nmproperty value=\"Response Time\" />", File.ReadAllText(dir + "PropertyMappingUA.xml"));
            Assert.Contains("saveToolStripMenuItem1_Click status:Message: Default Selection Data saved to " + dir + "DefaultSelection.xml! (0 Default Selections)", shown);
            Assert.Equal("log line", ((System.Windows.Forms.RichTextBox)s.FormField("_logfileForm", "richTextBox1")).Text);
            string config = File.ReadAllText(dir + "Config.xml");
            Assert.Contains("<logging value=\"WARN\" />", config);
            Assert.Contains("<defaultselection value=\"OFF\" />", config);
            // Turning logging off deletes the log4net file written by the warning handler above.
            s.Run2("offToolStripMenuItem_Click");
            Assert.False(File.Exists(dir + "SolMan2SMC.log4net"));
        }

        [Fact]
        public void WrongSapPasswordFailsTheLogonTest()
        {
            string dir = Sandbox.NewDir();
            // Blanks the stored password value in this sandbox's own copy of Config.xml, so the
            // logon test has to fail.
            File.WriteAllText(dir + "Config.xml", File.ReadAllText(dir + "Config.xml").Replace("nky1+lG3n5VXNkkMnLwZlQyQEPcisVwB3od5b9xLU8g=", ""));
            string[] shown = Sandbox.In(dir).Run("TELVAVEL.SolManConfigurator.MainForm", "solutionManagerToolStripMenuItem_Click");
            Assert.Contains("Test SAP System|SAP Solution Manager Logon failed!", shown);
        }
    }
}
