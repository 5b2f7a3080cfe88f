using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TELVAVEL.Oracle.Configurator;
using Xunit;

namespace Oracle.Tests
{
    /// <summary> the configurator Oracle2SMC (needs DISPLAY): its menu handlers called as the menus call them </summary>
    public class ConfiguratorTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static object Get(object o, string field) { return o.GetType().GetField(field, Any).GetValue(o); }

        private static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, Any).Invoke(o, args); }

        private static MainForm Open()
        {
            ServiceTests.WriteConfig("svc", "manager");
            ServiceTests.WriteObjects("svc", ServiceTests.Nodes);
            return new MainForm();
        }

        /// <summary> Data menu "load from Oracle merged with the object file", then a node of a group (or the group) is selected </summary>
        private static TreeNode Show(MainForm form, string group, string node)
        {
            Call(form, "dataToolStripMenuItem_Click", null, EventArgs.Empty);
            TreeNode root = ((OracleDataForm)Get(form, "_oracleDataForm")).treeView1.Nodes[0];
            TreeNode selected = FindChild(root, group);
            if (node != null)
                selected = FindChild(selected, node);
            form.CurrentNode = selected;
            form.SetData((string)selected.Tag);
            return root;
        }

        private static TreeNode FindChild(TreeNode parent, string text)
        {
            foreach (TreeNode n in parent.Nodes)
                if (n.Text == text)
                    return n;
            return null;
        }

        [Fact]
        public void StartReadsTheFilesAndTheDataMenuShowsTheOracleTreeAndFigures()
        {
            MainForm form = Open();
            Assert.Equal(7, ((MonitoringList)Get(form, "_monitoringList")).Count);
            TreeNode root = Show(form, "SGA", null);
            Assert.Equal("ORCL - OPEN", root.Text);
            Assert.Equal(new string[] { "Instance", "Release", "SGA", "Datafile", "Tablespace", "Rollback", "Server", "Session" }, Texts(root));
            Assert.Equal(15, FindChild(root, "Server").Nodes.Count);
            // the figures of the selected node, ticked where the object file selects them
            Monitoring buffers = form.LocalMonitoringList.Find(m => m.Attribute == "Database Buffers");
            Assert.Equal("340", buffers.AttributeValue);
            Assert.True(buffers.Selection);
            Assert.False(form.LocalMonitoringList.Find(m => m.Attribute == "Fixed Size").Selection);
        }

        private static string[] Texts(TreeNode root)
        {
            string[] texts = new string[root.Nodes.Count];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = root.Nodes[i].Text;
            return texts;
        }

        [Fact]
        public void SelectAllAndSaveWriteTheObjectFileWithABackupThatTheServiceReads()
        {
            MainForm form = Open();
            Show(form, "Server", "Buffer Cache");
            form.selectAllToolStripMenuItem_Click(null, EventArgs.Empty);
            Call(form, "Save");
            string[] backups = Directory.GetFiles(ServiceTests.Dir, "TestObject.xml.*.bak");
            Assert.NotEmpty(backups);
            foreach (string backup in backups)
                File.Delete(backup);

            ServiceTests.Run("Init");
            ServiceTests.Run("Check", new object[] { null });
            Assert.Equal("812409", ServiceTests.Properties()["ORCL # Server - Buffer Cache : Physical Reads"].Value);
            Assert.Equal("ORCL", ServiceTests.Properties()["ORCL # Instance - 1 : Name"].Value);
        }

        [Fact]
        public void LoggingDefaultSelectionServiceAndMessageMenus()
        {
            MainForm form = Open();
            Call(form, "warningToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("<logger name=\"Oracle2SMCSvc\">\n       <level value=\"WARN\" />", File.ReadAllText(ServiceTests.Dir + "Oracle2SMC.log4net"));
            Assert.Equal("WARN", TELVAVEL.Oracle.Configuration.Instance.Logging);

            Call(form, "enabledToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(!TELVAVEL.Oracle.Configuration.Instance.DefaultSelection.Equals("OFF"), form.DefaultSelection);

            // no service manager here: the caught error is shown in the status line
            Call(form, "startServiceToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.StartsWith("Message: ", ((ToolStripStatusLabel)Get(form, "toolStripStatusLabel1")).Text);
            Assert.NotEqual("Message: Running", ((ToolStripStatusLabel)Get(form, "toolStripStatusLabel1")).Text);
            // NMWS unreachable: the test message is reported as not sent
            Assert.False((bool)Call(form, "SendMessage2NM", "Test"));
        }
    }
}
