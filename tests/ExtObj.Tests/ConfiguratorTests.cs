using System;
using System.IO;
using System.Windows.Forms;
using TELVAVEL.ExternalObjectConfigurator;
using Xunit;

namespace ExtObj.Tests
{
    /// <summary>022 Jazzey2SMCenterConfig: MainForm's menu jobs under Xvfb, in a temp install folder.</summary>
    public class ConfiguratorTests : IDisposable
    {
        /// <summary>
        /// Read when the type is first used, before any test has moved the base directory.
        /// </summary>
        static readonly string OriginalBase = AppDomain.CurrentDomain.BaseDirectory;
        string _dir;
        MainForm _form;

        MainForm Open(string config)
        {
            // The order matters: the service and folder must exist and boxes be intercepted before
            // MainForm is built, since opening the form already reads, and may upgrade, Config.xml
            // in the base directory and shows boxes.
            Fixture.StartJazzey();
            _dir = Fixture.InstallDir(config);
            Fixture.SetBaseDirectory(_dir);
            Fixture.AnswerMessageBoxes();
            _form = new MainForm();
            _form.Show();
            return _form;
        }

        public void Dispose()
        {
            if (_form != null) _form.Dispose();
            Fixture.SetBaseDirectory(OriginalBase);
        }

        static bool Box(string text)
        {
            // Boxes is read under its lock; matching is by substring, so the phrase need only
            // occur within a box's text.
            lock (Fixture.Boxes) return Fixture.Boxes.Exists(b => b.Contains(text));
        }

        /// <summary>Opens the data window and selects the system, as a click in the tree does.</summary>
        MonitoringList LoadStates(MainForm form)
        {
            Fixture.Click(form, "dataFromJazzeyWebserviceToolStripMenuItem_Click");
            ExtDataForm data = (ExtDataForm)Fixture.Field(form, "_extDataForm");
            data.treeView1.SelectedNode = data.treeView1.Nodes[0];
            return form.LocalMonitoringList;
        }

        [Fact]
        public void Start_Upgrades10ConfigAndObjectFile()
        {
            // A version 1.0 config: the upgrade carries messagenodename over as the new name
            // element, and thresholdset must survive the rewrite.
            string config = "<EXTOBJ2SMC><version value=\"1.0\" /><xmlfile value=\"ExternalObject.xml\" /><messagenodename value=\"Jazzey0\" />"
                + "<jazzeywebserviceurl value=\"" + Fixture.JazzeyUrl + "\" /><jazzeyuser value=\"monitor\" /><jazzeypassword value=\"secret\" /><thresholdset value=\"t1\" /></EXTOBJ2SMC>";
            Open(config);
            Assert.True(Box("Config.xml and ExternalObject.xml updated to Version 1.1"));
            string saved = File.ReadAllText(_dir + "Config.xml");
            Assert.Contains("<version value=\"1.1\" />", saved);
            Assert.Contains("<jazzeyname value=\"Jazzey0\" />", saved);
            Assert.Contains("<thresholdset value=\"t1\" />", saved);
            string id = Configuration.Instance.ConfigurationExts[0].JazzeyId;
            // Splitting on the system id element and subtracting one counts occurrences: three
            // occurrences give four pieces, so 4 - 1 = 3 entries in the object file carry the new
            // id.
            Assert.Equal(3, File.ReadAllText(_dir + "ExternalObject.xml").Split(new string[] { "<systemid value=\"" + id + "\" />" }, StringSplitOptions.None).Length - 1);
            // Two .bak files, matching the two files the box names as upgraded.
            Assert.Equal(2, Directory.GetFiles(_dir, "*.bak").Length);
        }

        [Fact]
        public void TestMenus_NMWarnsLicenceAndJazzeyLoginRefusesWrongPassword()
        {
            MainForm form = Open(Fixture.Config());
            Fixture.Click(form, "networkManagerWebserviceToolStripMenuItem_Click");
            // The NM test still reports a successful connection after warning that no licence is
            // installed; both boxes are recorded.
            Assert.True(Box("You have no valid 'External Object Connection' License on your System!"));
            Assert.True(Box("Successfully connected to NetworkManager Webservice! \nService Management Center NM NetworkManager WebService NMWS\n"));
            Fixture.Click(form, "jazzeyWebserviceToolStripMenuItem_Click");
            Assert.True(Box("Successfully connected to Jazzey System!"));
            // Changing the password on the in-memory Configuration singleton is enough: the next
            // test click logs in with it.
            Configuration.Instance.ConfigurationExts[0].JazzeyPassword = "wrong";
            Fixture.Click(form, "jazzeyWebserviceToolStripMenuItem_Click");
            Assert.True(Box("Test Jazzey Webservice: Login failed: invalid user or password"));
        }

        [Fact]
        public void LoadFromJazzey_MapsStatesAndSaveWritesSelection()
        {
            MainForm form = Open(Fixture.Config("secret", "ON"));
            MonitoringList rows = LoadStates(form);
            Assert.False(Box("Set Data from External System"));
            Assert.Equal(6, rows.Count);
            Monitoring avail = rows.Find(m => m.Service == "IP/Availability");
            Assert.Equal("M", avail.Type);                                  // already in ExternalObject.xml
            Assert.Equal("up", avail.Value);
            Monitoring web = rows.Find(m => m.Service == "HTTP/Response");
            Assert.Equal("srv02", web.NMNode);                              // "srv02: Web Check" names the node
            Assert.Equal("Web Check", web.Agent);
            Assert.Equal(277, web.NMPropertyId);
            Assert.Equal(1, web.Severity);                                  // color 3
            Monitoring memory = rows.Find(m => m.Agent == "Memory Usage");
            Assert.Equal(347, memory.NMPropertyId);                         // no_unit: the later mapping wins
            Assert.True(memory.Selection && memory.DefaultSelection);       // from DefaultSelection.xml
            Assert.Equal(3, rows.Find(m => m.Agent == "Logfile Agent").Severity);
            Monitoring topology = rows.Find(m => m.Service == "Topology");
            // Topology gets no property id and stays unselected, so the save below leaves it out
            // of the object file.
            Assert.Equal(0, topology.NMPropertyId);
            Assert.False(topology.Selection);

            Fixture.Click(form, "saveConfigurtionToolStripMenuItem_Click");
            string saved = File.ReadAllText(_dir + "ExternalObject.xml");
            Assert.Contains("<!--4 Nodes-->", saved);
            Assert.Contains("<service value=\"Memory/Usage\" />", saved);
            Assert.DoesNotContain("Topology", saved);
        }

        [Fact]
        public void LoadAgainAndPickProperty_GridKeepsNameAndId()
        {
            MainForm form = Open(Fixture.Config());
            // Loading a second time must not raise the prompt asserted below; the grid is checked
            // on the rows of the second load.
            LoadStates(form);
            MonitoringList rows = LoadStates(form);
            Assert.False(Box("Set Data from External System"));
            ExtDataForm data = (ExtDataForm)Fixture.Field(form, "_extDataForm");
            Assert.Equal(200, ((SplitContainer)Fixture.Field(data, "splitContainer1")).SplitterDistance);   // the grid gets the rest
            GenericDataGridView grid = data.dataGridView1;
            // Typing the property name into the NMPropertyId cell's editor and ending the edit
            // must set both the row's property name and its id, "Classes" giving 105.
            grid.CurrentCell = grid["NMPropertyId", 0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "Classes";
            grid.EndEdit();
            Assert.Equal("Classes 105", rows[0].NMProperty + " " + rows[0].NMPropertyId);
        }

        [Fact]
        public void UntickSelectionAndSaveAtOnce_RowLeavesObjectFile()
        {
            MainForm form = Open(Fixture.Config());
            MonitoringList rows = LoadStates(form);
            GenericDataGridView grid = ((ExtDataForm)Fixture.Field(form, "_extDataForm")).dataGridView1;
            // the box unticked as a click leaves it: its edit still pending when File > Save is chosen
            grid.CurrentCell = grid["Selection", rows.IndexOf(rows.Find(m => m.Service == "CPU/Utilization"))];
            // BeginEdit(false) plus a dirty notification leaves the unticked value uncommitted, so
            // the save handler itself has to commit the pending edit for the row to drop out.
            grid.BeginEdit(false);
            ((DataGridViewCheckBoxCell)grid.CurrentCell).EditingCellFormattedValue = false;
            grid.NotifyCurrentCellDirty(true);
            Fixture.Click(form, "saveConfigurtionToolStripMenuItem_Click");
            Assert.DoesNotContain("CPU/Utilization", File.ReadAllText(_dir + "ExternalObject.xml"));
        }

        [Fact]
        public void LoadFromFile_MarksSystemWithSavedData()
        {
            MainForm form = Open(Fixture.Config());
            Fixture.Click(form, "dataFromJazzeyFileToolStripMenuItem_Click");
            TreeNode node = ((ExtDataForm)Fixture.Field(form, "_extDataForm")).treeView1.Nodes[0];
            Assert.Equal("Jazzey1", node.Text);
            Assert.Equal(5, node.ImageIndex);
            Assert.Contains("3 Monitored Node Properties", ((ToolStripStatusLabel)Fixture.Field(form, "toolStripStatusLabel1")).Text);
        }

        [Fact]
        public void SelectAndUnselectAll_SkipRowsWithoutProperty()
        {
            MainForm form = Open(Fixture.Config());
            MonitoringList rows = LoadStates(form);
            form.selectAllToolStripMenuItem_Click(null, EventArgs.Empty);
            // Select all marks five rows and unselect clears every one; GetSelectedCount reads the
            // flags of the same list LoadStates returned.
            Assert.Equal(5, rows.GetSelectedCount());
            form.unselectToolStripMenuItem_Click(null, EventArgs.Empty);
            Assert.Equal(0, rows.GetSelectedCount());
        }

        [Fact]
        public void DefaultSelection_ToggleResetAndSave()
        {
            MainForm form = Open(Fixture.Config());
            // The fresh install's default selection list holds one entry, which the first save
            // writes out as Memory/Usage.
            Assert.Single(form.DefaultSelectionList);
            Fixture.Click(form, "enabledToolStripMenuItem_Click");
            Assert.True(form.DefaultSelection && form.ConfigChanged);
            Assert.Equal("ON", Configuration.Instance.DefaultSelection);
            Fixture.Click(form, "saveToolStripMenuItem_Click");
            Assert.Contains("<service value=\"Memory/Usage\" />", File.ReadAllText(_dir + "DefaultSelection.xml"));
            // Reset empties the list, so the second save writes a file whose node count comment
            // reads 0.
            Fixture.Click(form, "resetToolStripMenuItem_Click");
            Fixture.Click(form, "saveToolStripMenuItem_Click");
            Assert.Contains("<!--0 Nodes-->", File.ReadAllText(_dir + "DefaultSelection.xml"));
            // The enabled menu toggles, so a second click turns the setting back to OFF.
            Fixture.Click(form, "enabledToolStripMenuItem_Click");
            Assert.Equal("OFF", Configuration.Instance.DefaultSelection);
        }

        [Fact]
        public void Logging_LevelFileAndLogView()
        {
            MainForm form = Open(Fixture.Config());
            // The log view shows the file's contents; the written last line must reach the text
            // box.
            File.WriteAllText(_dir + "ExtObj2SMC.log", "first line\nlast line\n");
            Fixture.Click(form, "showLogFileToolStripMenuItem1_Click");
            Assert.Contains("last line", ((LogfileForm)Fixture.Field(form, "_logfileForm")).richTextBox1.Text);

            Fixture.Click(form, "warningToolStripMenuItem_Click");
            string log4net = File.ReadAllText(_dir + "ExtObj2SMC.log4net");
            // Two occurrences of the WARN level element must be in the log4net file after the
            // warning menu, counted by splitting as above; Off then deletes the file rather than
            // writing an off level.
            Assert.Equal(2, log4net.Split(new string[] { "<level value=\"WARN\" />" }, StringSplitOptions.None).Length - 1);
            Assert.Equal("WARN", Configuration.Instance.Logging);
            Fixture.Click(form, "offToolStripMenuItem_Click");
            Assert.False(File.Exists(_dir + "ExtObj2SMC.log4net"));
        }

        [Fact]
        public void SendTestError_WarnsLicenceAndSendsMessage()
        {
            MainForm form = Open(Fixture.Config());
            Fixture.Click(form, "sendtestErrorMessageToolStripMenuItem_Click");
            Assert.True(Box("Test Error Message sent to NetworkManager successfully!"));
            Assert.True(Box("You have no valid 'External Object Connection' License on your System!"));
        }

        [Fact]
        public void ServiceMenus_ShowTheCaughtErrorWithoutServiceManager()
        {
            MainForm form = Open(Fixture.Config());
            Fixture.Click(form, "serviceStatusToolStripMenuItem_Click");
            // No service manager is available here, so each service menu catches the
            // not-implemented exception and shows its message, in a box for the status query and
            // in the status bar for start and stop.
            Assert.True(Box("NM ExtObj2SMC Service State: The method or operation is not implemented."));
            Fixture.Click(form, "startServiceToolStripMenuItem_Click");
            Assert.Contains("not implemented", ((ToolStripStatusLabel)Fixture.Field(form, "toolStripStatusLabel1")).Text);
            Fixture.Click(form, "stopServiceToolStripMenuItem_Click");
            Assert.Contains("not implemented", ((ToolStripStatusLabel)Fixture.Field(form, "toolStripStatusLabel1")).Text);
        }

        [Fact]
        public void ConfigurationWindow_AddedSystemIsSavedAndWindowsArrange()
        {
            MainForm form = Open(Fixture.Config());
            Fixture.Click(form, "configurationToolStripMenuItem_Click");
            ConfigureForm configure = (ConfigureForm)Fixture.Field(form, "_configureForm");
            // The configuration window lists one system before Add; Add creates a second one named
            // System 2, which the main save writes to Config.xml.
            Assert.Equal("1", configure.richTextBox1.Text);
            Fixture.Click(configure, "btnAdd_Click");
            Fixture.Click(form, "dataFromJazzeyFileToolStripMenuItem_Click");
            Fixture.Click(form, "tileVerticallyToolStripMenuItem_Click");
            // Tiling vertically aligns the open windows' tops, checked on the configuration and
            // data windows.
            Assert.Equal(configure.Top, ((Form)Fixture.Field(form, "_extDataForm")).Top);
            Fixture.Click(form, "saveConfigurtionToolStripMenuItem_Click");
            Assert.Contains("<jazzeyname value=\"System 2\" />", File.ReadAllText(_dir + "Config.xml"));
        }
    }
}
