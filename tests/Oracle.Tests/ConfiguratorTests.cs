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

        /// <summary> a right click on the figures grid's column header (no row there) selects no row and does not throw </summary>
        [Fact]
        public void RightClickOnTheFiguresGridHeaderIsHarmless()
        {
            MainForm form = Open();
            form.Show();
            Show(form, "Server", "Buffer Cache");
            OracleDataForm data = (OracleDataForm)Get(form, "_oracleDataForm");
            DataGridView grid = data.dataGridViewTablespace;
            grid.ClearSelection();
            Call(data, "dataGridViewTablespace_MouseDown", grid, new MouseEventArgs(MouseButtons.Right, 1, 5, 2, 0));
            Assert.Equal(0, grid.SelectedRows.Count);
        }

        private static string[] Texts(TreeNode root)
        {
            string[] texts = new string[root.Nodes.Count];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = root.Nodes[i].Text;
            return texts;
        }

        [Fact]
        public void SelectAllAndSaveWriteTheObjectFileWithABackup()
        {
            MainForm form = Open();
            Show(form, "Server", "Buffer Cache");
            form.selectAllToolStripMenuItem_Click(null, EventArgs.Empty);
            Call(form, "Save");
            string[] backups = Directory.GetFiles(ServiceTests.Dir, "TestObject.xml.*.bak");
            Assert.NotEmpty(backups);
            foreach (string backup in backups)
                File.Delete(backup);
        }

        [Fact]
        public void LoggingDefaultSelectionServiceAndMessageMenus()
        {
            MainForm form = Open();
            Call(form, "warningToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("<logger name=\"Oracle2SMCSvc\">\n       <level value=\"WARN\" />", File.ReadAllText(ServiceTests.Dir + "Oracle2SMC.log4net"));
            Assert.Equal("WARN", TELVAVEL.Oracle.Configuration.Instance.Logging);

            bool enabled = form.DefaultSelection;
            Call(form, "enabledToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(!enabled, form.DefaultSelection);
            Assert.Equal(enabled ? "OFF" : "ON", TELVAVEL.Oracle.Configuration.Instance.DefaultSelection);

            // no service manager here: the caught error is shown in the status line
            Call(form, "startServiceToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.StartsWith("Message: ", ((ToolStripStatusLabel)Get(form, "toolStripStatusLabel1")).Text);
            Assert.NotEqual("Message: Running", ((ToolStripStatusLabel)Get(form, "toolStripStatusLabel1")).Text);
            // NMWS refuses the licence (a box, closed here), then takes the test message
            Timer closer = new Timer();
            closer.Tick += delegate { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            closer.Start();
            Assert.True((bool)Call(form, "SendMessage2NM", "Test"));
        }

        /// <summary> Configuration window: a host typed into the grid's new row adds a system; entering and leaving it blank, or saving there, adds none </summary>
        [Fact]
        public void SystemsGridAddsTypedSystemOnly()
        {
            MainForm form = Open();
            form.Show();
            Call(form, "configurationToolStripMenuItem_Click", null, EventArgs.Empty);
            DataGridView grid = (DataGridView)Get(Get(form, "_configureForm"), "dataGridView1");
            grid.CurrentCell = grid["OracleHost", grid.NewRowIndex];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "dbhost";
            grid.CurrentCell = grid["OracleHost", grid.NewRowIndex];
            grid.CurrentCell = grid["OracleHost", 0];
            Assert.Equal(new string[] { "localhost", "dbhost" }, TELVAVEL.Oracle.Configuration.Instance.ConfigurationOracles.ConvertAll(c => c.OracleHost).ToArray());
            // entered again and saved without leaving it
            grid.CurrentCell = grid["OracleHost", grid.NewRowIndex];
            Call(form, "Save");
            Assert.Equal(2, TELVAVEL.Oracle.Configuration.Instance.ConfigurationOracles.Count);
        }

        /// <summary> a closed Oracle Data window opens again, and Select All on its system root selects the figures </summary>
        [Fact]
        public void DataWindowReopensAndSelectAllOnRoot()
        {
            MainForm form = Open();
            form.Show();
            Call(form, "dataToolStripMenuItem_Click", null, EventArgs.Empty);
            ((Form)Get(form, "_oracleDataForm")).Close();
            Call(form, "dataToolStripMenuItem_Click", null, EventArgs.Empty);
            OracleDataForm data = (OracleDataForm)Get(form, "_oracleDataForm");
            Assert.True(data.Visible);
            data.treeView1.SelectedNode = data.treeView1.Nodes[0];
            Call(data, "selectAllToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(form.LocalMonitoringList.GetSelectedCount() > 0);
        }
    }
}
