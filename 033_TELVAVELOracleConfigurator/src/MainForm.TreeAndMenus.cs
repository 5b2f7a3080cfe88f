/*
 * Holds MainForm's menu handlers, the builder for the Oracle data tree, and the lookups those two
 * rely on. Configuration.Instance supplies the Oracle connections and settings, _monitoringList
 * holds the loaded monitoring entries, and _localMonitoringList holds the entries being edited
 * with their selection flags. Init must run first: it loads Config.xml and DefaultSelection.xml
 * and then fills _monitoringList from the external object file. CreateTree then searches
 * _monitoringList by Oracle ID and name fragments to decide each node's icon. The data-load and
 * toggle handlers set _boolConfigChanged, and Exit reads that flag to decide whether to offer a
 * save before ending the process.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml;
using log4net;


namespace TELVAVEL.Oracle.Configurator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Public so it can be called from outside the form. The flag goes straight to the Edit
        /// menu item, so all of its sub-items become unreachable while it is false.
        /// </summary>
        public void SetEditToolStripMenuItem(bool state)
        {
            editToolStripMenuItem.Enabled = state;
        }

        /// <summary>
        /// Clears only the Selection flag of every entry in _localMonitoringList. DefaultSelection
        /// is left as it is, so ConsolidateData still keeps default-selected entries. Neither list
        /// is rebuilt, and the tree icons are not touched here.
        /// </summary>
        public void unselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Logger.Log.Info("MainForm::unselectAllToolStripMenuItem_Click");

            foreach (Monitoring monitoring in _localMonitoringList)
            {
                monitoring.Selection = false;
            }

            // The data form exists only after a tree has been built. When it does exist, its
            // tablespace grid is repainted after the flags change.
            if (_oracleDataForm != null)
            {
                _oracleDataForm.dataGridViewTablespace.Refresh();
            }

            SetStatus("Unselect All");
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Counts the selected entries in the local list, writes that count to the status bar, and
        /// updates the current tree node to match. _currentNode must be set before this is called,
        /// because both branches use it.
        /// </summary>
        public void WriteStatusSelectedProperties()
        {
            int iSelected = _localMonitoringList.GetSelectedCount();

            SetStatus(iSelected + " Monitored Node Properties selected!");

            // Example: with 2 entries selected, the current node is passed to NodeSelect. With 0
            // selected, the node gets image 3, the same index CreateTree gives an unselected leaf,
            // and then its parent goes to NodeDeSelect. For a top-level node that parent is null.
            if (iSelected > 0)
            {
                NodeSelect(_currentNode);
            }
            else
            {
                _currentNode.SelectedImageIndex = 3;
                _currentNode.ImageIndex = 3;
                NodeDeSelect(_currentNode.Parent);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the about box closes, so the main window cannot be used
        /// meanwhile.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            var aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// The level strings passed to WriteLog4Net are the same values CheckLogging compares
        /// Configuration.Instance.Logging against: "ALL", "INFO", "WARN", "ERROR" and "OFF".
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            WriteLog4Net("ALL");
        }

        /// <summary>
        /// ArrangeIcons lines up only minimized MDI children. The open child windows keep their
        /// size and position.
        /// </summary>
        private void arrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Cascade stacks every open MDI child with an offset so each title bar stays visible.
        /// </summary>
        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Sets the check marks of the five logging-level menu items from
        /// Configuration.Instance.Logging. The five tests are independent and use case-sensitive
        /// string Equals. A value such as "info", or an unknown level, matches none of them and
        /// leaves every check mark as it was. Logging must not be null, or the first Equals call
        /// throws.
        /// </summary>
        private void CheckLogging()
        {
            if (Configuration.Instance.Logging.Equals("OFF"))
            {
                infoToolStripMenuItem.Checked = false;
                allToolStripMenuItem.Checked = false;
                warningToolStripMenuItem.Checked = false;
                errorToolStripMenuItem.Checked = false;
                offToolStripMenuItem.Checked = true;
            }

            if (Configuration.Instance.Logging.Equals("INFO"))
            {
                infoToolStripMenuItem.Checked = true;
                allToolStripMenuItem.Checked = false;
                warningToolStripMenuItem.Checked = false;
                errorToolStripMenuItem.Checked = false;
                offToolStripMenuItem.Checked = false;
            }

            if (Configuration.Instance.Logging.Equals("ERROR"))
            {
                infoToolStripMenuItem.Checked = false;
                allToolStripMenuItem.Checked = false;
                warningToolStripMenuItem.Checked = false;
                errorToolStripMenuItem.Checked = true;
                offToolStripMenuItem.Checked = false;
            }

            if (Configuration.Instance.Logging.Equals("WARN"))
            {
                infoToolStripMenuItem.Checked = false;
                allToolStripMenuItem.Checked = false;
                warningToolStripMenuItem.Checked = true;
                errorToolStripMenuItem.Checked = false;
                offToolStripMenuItem.Checked = false;
            }

            // Each branch checks exactly one item and unchecks the other four. After this method,
            // at most one level shows a check.
            if (Configuration.Instance.Logging.Equals("ALL"))
            {
                infoToolStripMenuItem.Checked = false;
                allToolStripMenuItem.Checked = true;
                warningToolStripMenuItem.Checked = false;
                errorToolStripMenuItem.Checked = false;
                offToolStripMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Most menu handlers call this first so that a message from an earlier action does not
        /// stay on screen.
        /// </summary>
        private void ClearStatus()
        {
            toolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// Sort comparison for DefaultSelection items. An item with a null NMMO sorts before any
        /// item that has one, and two null NMMO values compare equal.
        /// </summary>
        private int CompareDefaultSelection(DefaultSelection x, DefaultSelection y)
        {
            if (x.NMMO == null)
            {
                if (y.NMMO == null)
                {
                    return 0;
                }
                return -1;
            }

            if (y.NMMO == null)
            {
                return 1;
            }

            // Trick to sort by length of text instead of index
            int retval = (x.NMMO + x.Attribute).Length.CompareTo((y.NMMO + y.Attribute).Length);

            // Lengths of NMMO plus Attribute are compared first, so shorter keys sort first. Only
            // keys of equal length fall through to the culture-sensitive text compare below.
            // Example: "Node9"+"A" has 6 characters and sorts before "Node10"+"A" with 7, even
            // though plain text order would put "Node10A" first. A null Attribute concatenates as
            // an empty string.
            if (retval != 0)
            {
                return retval;
            }
            return (x.NMMO + x.Attribute).CompareTo(y.NMMO + y.Attribute);
        }

        /// <summary>
        /// Applies the same ordering to Monitoring.NMNode: nulls first, then shorter values, then
        /// text order among equal lengths. Example: "srv2" (4 characters) comes before "srv10" (5
        /// characters).
        /// </summary>
        private int CompareMonitoring(Monitoring x, Monitoring y)
        {
            if (x.NMNode == null)
            {
                if (y.NMNode == null)
                {
                    return 0;
                }
                return -1;
            }

            if (y.NMNode == null)
            {
                return 1;
            }

            // Trick to sort by length of text instead of index
            int retval = x.NMNode.Length.CompareTo(y.NMNode.Length);

            if (retval != 0)
            {
                return retval;
            }
            return x.NMNode.CompareTo(y.NMNode);
        }

        /// <summary>
        /// Opens the configuration child window, reusing an existing one when it can. A new
        /// ConfigureForm is created when none exists or when the current one's richTextBox1 is
        /// empty. Otherwise the existing form is kept and only its text box is set again. Any
        /// exception from creating or showing the form is logged and shown in an error box instead
        /// of propagating.
        /// </summary>
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Log.Info("Mainform::configurationToolStripMenuItem_Click - Configuration ...");
            ClearStatus();
            try
            {
                if (_configureForm == null)
                {
                    _configureForm = new ConfigureForm(this) { MdiParent = this };
                    _configureForm.Show();
                    // The "1" is written after Show. The next click reads this text box to choose
                    // between reusing the form and creating a new one.
                    _configureForm.richTextBox1.Text = "1";
                }
                else
                {
                    if (_configureForm.richTextBox1.Text == "")
                    {
                        _configureForm = new ConfigureForm(this) { MdiParent = this };
                        _configureForm.Show();
                        _configureForm.richTextBox1.Text = "1";
                    }
                    else
                    {
                        _configureForm.richTextBox1.Text = "1";
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Mainform::configurationToolStripMenuItem_Click", ex);
                MessageBox.Show(ex.Message, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Walks the local list and, for each entry, calls MonitoringAdd when it is selected or
        /// default-selected and MonitoringRemove otherwise. Every entry goes to exactly one of the
        /// two calls. Entries with both flags false are handed to MonitoringRemove even if they
        /// were never added.
        /// </summary>
        private void ConsolidateData()
        {
            foreach (Monitoring monitoring in _localMonitoringList)
            {
                if (monitoring.Selection || monitoring.DefaultSelection)
                {
                    MonitoringAdd(monitoring);
                }
                else
                {
                    MonitoringRemove(monitoring);
                }
            }
        }

        /// <summary>
        /// Builds the full object name as object_name + node_name + attribute_name, for example
        /// "SERVER"+"Log"+"X" giving "SERVERLogX". It then looks that name up for this Oracle ID in
        /// _monitoringList. Whether or not a match exists, the result is appended to
        /// _localMonitoringList and returned.
        /// </summary>
        private Monitoring CreateAndAddMonitoring(string oracleId, string server, string name, string node_name, string attribute_name, string object_name)
        {
            object_name = object_name + node_name + attribute_name;
            Monitoring monitoring = MonitoringExist(oracleId, object_name);
            Monitoring monitoringTemp = new Monitoring();

            // On a match, monitoringTemp refers to that same object in _monitoringList rather than
            // to a copy. The Type change and the assignments below therefore alter the stored
            // entry as well. Type "A" becomes "Oracle" and any other Type becomes "M". A fresh
            // Monitoring keeps whatever Type its constructor gives it.
            if (monitoring != null)
            {
                monitoringTemp = monitoring;
                if (monitoring.Type == "A")
                {
                    monitoringTemp.Type = "Oracle";
                }
                else
                {
                    monitoringTemp.Type = "M";
                }
            }

            // These assignments overwrite name, attribute, node and IDs on either object. NMNode
            // receives the server argument, and ObjectName receives the combined name built above,
            // not the object_name that was passed in.
            monitoringTemp.Name = name;
            monitoringTemp.Attribute = attribute_name;
            monitoringTemp.NMNode = server;
            monitoringTemp.OracleId = oracleId;
            monitoringTemp.ObjectName = object_name;
            _localMonitoringList.Add(monitoringTemp);

            return monitoringTemp;
        }

        /// <summary>
        /// Rebuilds the tree in the Oracle data child form, with one top node for each configured
        /// Oracle that is enabled and not deleted. A node's icon depends on whether _monitoringList
        /// holds an entry for that Oracle whose ObjectName contains a given part name. Neither list
        /// is changed here. The wait cursor is set at the start and restored at the normal end.
        /// </summary>
        private void CreateTree(int type)
        {
            Monitoring MbMonitoring;
            string ISection;
            bool bSelected;
            Cursor.Current = Cursors.WaitCursor;

            // Connections are refreshed before any node is built, because each top node's text
            // asks Query for that database's status.
            Query.Instance.RefreshConnections();

            // Uses the same reuse rule as the configuration window. A new OracleDataForm is
            // created when none exists or its richTextBox1 is empty; otherwise the existing form
            // is kept and its text box is set to "1" again.
            if (_oracleDataForm == null)
            {
                _oracleDataForm = new OracleDataForm(this) { MdiParent = this };
                _oracleDataForm.Show();
                _oracleDataForm.richTextBox1.Text = "1";
            }
            else
            {
                if (_oracleDataForm.richTextBox1.Text == "")
                {
                    _oracleDataForm = new OracleDataForm(this) { MdiParent = this };
                    _oracleDataForm.Show();
                    _oracleDataForm.richTextBox1.Text = "1";
                }
                else
                {
                    _oracleDataForm.richTextBox1.Text = "1";
                }
            }

            _oracleDataForm.Refresh();
            // All existing nodes are cleared first, so a second build does not list the same
            // Oracles twice.
            _oracleDataForm.treeView1.Nodes.Clear();


            foreach (ConfigurationOracle configurationOracle in Configuration.Instance.ConfigurationOracles)
            {
                if (configurationOracle.OracleEnabled && !configurationOracle.Deleted)
                {
                    // The top node counts as selected when any of the ten part names occurs in an
                    // entry for this Oracle. The non-short-circuit | operator runs all ten lookups
                    // rather than stopping at the first hit. The boolean result is the same as it
                    // would be with ||.
                    if ((MonitoringExistWithPart(configurationOracle.OracleId, "TABLESPACE") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "DATAFILE") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "SERVER") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "SESSION") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "LOCK") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "RELEASE") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "ROLLBACK") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "INSTANCE") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "SGA") != null) |
                        (MonitoringExistWithPart(configurationOracle.OracleId, "EXTENT") != null))
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    // Oracle Node
                    TreeNode treeNode = new TreeNode(configurationOracle.OracleName + " - " + Query.Instance.GetDatabaseStatus(configurationOracle.OracleId));
                    // Top-level nodes use image 5 when selected and 0 otherwise, for both the
                    // normal and the highlighted state.
                    if (bSelected)
                    {
                        treeNode.ImageIndex = 5;
                        treeNode.SelectedImageIndex = 5;
                    }
                    else
                    {
                        treeNode.ImageIndex = 0;
                        treeNode.SelectedImageIndex = 0;
                    }

                    // Each Oracle's node is added and the form repainted before moving on. Earlier
                    // Oracles therefore appear while status queries for later ones are still
                    // running.
                    _oracleDataForm.treeView1.Nodes.Add(treeNode);
                    _oracleDataForm.Refresh();

                    // Instance Node
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "INSTANCE");

                    // Expandable category nodes (Instance, Datafile, Tablespace, Rollback, Server,
                    // Session) use images 6/7 when selected and 1/2 otherwise, with a different
                    // image while highlighted. Leaf nodes use 8 or 3 for both states.
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    var instanceTreeNode = new TreeNode("Instance");
                    if (bSelected)
                    {
                        instanceTreeNode.ImageIndex = 6;
                        instanceTreeNode.SelectedImageIndex = 7;
                    }
                    else
                    {
                        instanceTreeNode.ImageIndex = 1;
                        instanceTreeNode.SelectedImageIndex = 2;
                    }
                    // A category node's Tag is "OracleId;OracleName;OracleHost", for example
                    // "7;PROD;hostA". Leaf tags add the part, as in "7;PROD;hostA;RELEASE;" or
                    // "7;PROD;hostA;SERVER;Log". Splitting on ';' gives 3 fields for a category
                    // and 5 for a leaf; the trailing ';' of RELEASE and SGA produces an empty
                    // fifth field.
                    instanceTreeNode.Tag =  configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost;
                    // The "d_Instance" child gives the node a child, so the TreeView draws an
                    // expand button before any real children exist. Release and SGA get no such
                    // child and show no button.
                    var dummyInstanceTreeNode = new TreeNode("d_Instance");
                        instanceTreeNode.Nodes.Add(dummyInstanceTreeNode);
                        // Children are added in a fixed order: Instance, Release, SGA, Datafile,
                        // Tablespace, Rollback, Server, Session. An unsorted TreeView shows them
                        // in that order.
                        treeNode.Nodes.Add(instanceTreeNode);

                    

                    // Release
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "RELEASE");
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    // Release is a leaf directly under the Oracle node. Its selection comes from
                    // any entry for this Oracle whose ObjectName contains "RELEASE".
                    var releaseTreeNode = new TreeNode("Release");
                    if (bSelected)
                    {
                        releaseTreeNode.ImageIndex = 8;
                        releaseTreeNode.SelectedImageIndex = 8;
                    }
                    else
                    {
                        releaseTreeNode.ImageIndex = 3;
                        releaseTreeNode.SelectedImageIndex = 3;
                    }
                    releaseTreeNode.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";RELEASE;";
                    
                    treeNode.Nodes.Add(releaseTreeNode);
                   
                    // SGA
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SGA");
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    var sgaTreeNode = new TreeNode("SGA");
                    if (bSelected)
                    {
                        sgaTreeNode.ImageIndex = 8;
                        sgaTreeNode.SelectedImageIndex = 8;
                    }
                    else
                    {
                        sgaTreeNode.ImageIndex = 3;
                        sgaTreeNode.SelectedImageIndex = 3;
                    }
                    // SGA is built the same way as Release: a leaf with images 8 or 3 and a tag
                    // ending in ";SGA;".
                    sgaTreeNode.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SGA;";

                    treeNode.Nodes.Add(sgaTreeNode);

                    // Datafile Node
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "DATAFILE");
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    var datafileTreeNode = new TreeNode("Datafile");
                    if (bSelected)
                    {
                        datafileTreeNode.ImageIndex = 6;
                        datafileTreeNode.SelectedImageIndex = 7;
                    }
                    else
                    {
                        datafileTreeNode.ImageIndex = 1;
                        datafileTreeNode.SelectedImageIndex = 2;
                    }
                    datafileTreeNode.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost;
                    // Like Instance, Datafile gets a "d_" placeholder child and a three-field tag,
                    // so it is expandable without a part name in its tag.
                    var dummyDatafileTreeNode = new TreeNode("d_Datafile");
                    datafileTreeNode.Nodes.Add(dummyDatafileTreeNode);
                    treeNode.Nodes.Add(datafileTreeNode);
            

                    // Tablespace Node
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "TABLESPACE");
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    var tablespaceTreeNode = new TreeNode("Tablespace");
                    if (bSelected)
                    {
                        tablespaceTreeNode.ImageIndex = 6;
                        tablespaceTreeNode.SelectedImageIndex = 7;
                    }
                    else
                    {
                        tablespaceTreeNode.ImageIndex = 1;
                        tablespaceTreeNode.SelectedImageIndex = 2;
                    }
                    // Tablespace uses the same three-field tag and placeholder child pattern as
                    // Datafile.
                    tablespaceTreeNode.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost;
                    var dummyTablespaceTreeNode = new TreeNode("d_Tablespace");
                    tablespaceTreeNode.Nodes.Add(dummyTablespaceTreeNode);
                    treeNode.Nodes.Add(tablespaceTreeNode);

                    // Rollback Node
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "ROLLBACK");
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    var rollbackTreeNode = new TreeNode("Rollback");
                    if (bSelected)
                    {
                        rollbackTreeNode.ImageIndex = 6;
                        rollbackTreeNode.SelectedImageIndex = 7;
                    }
                    else
                    {
                        rollbackTreeNode.ImageIndex = 1;
                        rollbackTreeNode.SelectedImageIndex = 2;
                    }
                    // Rollback uses the same expandable pattern. Its icon depends only on whether
                    // some ObjectName contains "ROLLBACK".
                    rollbackTreeNode.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost;
                    var dummyRollbackTreeNode = new TreeNode("d_Rollback");
                    rollbackTreeNode.Nodes.Add(dummyRollbackTreeNode);
                    treeNode.Nodes.Add(rollbackTreeNode);

                    // Server Node
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER");
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    // The Server node's own icon uses the loose "SERVER" match computed just
                    // above, so any server section entry marks it selected.
                    var serverTreeNode = new TreeNode("Server");
                    if (bSelected)
                    {
                        serverTreeNode.ImageIndex = 6;
                        serverTreeNode.SelectedImageIndex = 7;
                    }
                    else
                    {
                        serverTreeNode.ImageIndex = 1;
                        serverTreeNode.SelectedImageIndex = 2;
                    }

                    // Server has fifteen fixed section leaves. A section counts as selected only
                    // when an ObjectName contains "SERVER" followed directly by the section text,
                    // for example "SERVERBuffer Cache". That is the shape CreateAndAddMonitoring
                    // produces when its object_name is "SERVER" and its node_name is the section.
                    ISection = "Buffer Cache";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    var treeNode1 = new TreeNode(ISection);
                    // Section tags put the section text in the fifth field, so
                    // "Calls/Transactions" and "I/O" keep their slash. Only ';' would break the
                    // field split.
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Calls/Transactions";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    // treeNode1 is reassigned for each section. The previous node is already held
                    // in serverTreeNode.Nodes, so reusing the variable does not lose it.
                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;

                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Database Space";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Dictionary Cache";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Enqueues";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    // The search text is "SERVERI/O", so only names containing that exact sequence
                    // mark this section.
                    ISection = "I/O";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Java Pool";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Large Pool";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }
                    
                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Library Cache";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    // The search text "SERVERLog" is not contained in "SERVERRedoLog Buffer" or
                    // "SERVERRedoLog Files". The Log section therefore does not light up just
                    // because a redo log section has an entry.
                    ISection = "Log";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    // "RedoLog Buffer" and "RedoLog Files" share a prefix but differ after it.
                    // Each one matches only its own full section text.
                    ISection = "RedoLog Buffer";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "RedoLog Files";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Shared Pool";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }

                    serverTreeNode.Nodes.Add(treeNode1);

                    ISection = "Sorts";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }
                    serverTreeNode.Nodes.Add(treeNode1);

                    // "User" is the last section, so it appears at the bottom of Server's
                    // children.
                    ISection = "User";
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SERVER" + ISection);
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    treeNode1 = new TreeNode(ISection);
                    treeNode1.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost + ";SERVER;" + ISection;
                    if (bSelected)
                    {
                        treeNode1.ImageIndex = 8;
                        treeNode1.SelectedImageIndex = 8;
                    }
                    else
                    {
                        treeNode1.ImageIndex = 3;
                        treeNode1.SelectedImageIndex = 3;
                    }
                    serverTreeNode.Nodes.Add(treeNode1);

                    // The Server node is attached to the Oracle node only after all fifteen
                    // sections have been added to it.
                    treeNode.Nodes.Add(serverTreeNode);

                    // Session Node
                    MbMonitoring = MonitoringExistWithPart(configurationOracle.OracleId, "SESSION");
                    if (MbMonitoring != null)
                    {
                        bSelected = true;
                    }
                    else
                    {
                        bSelected = false;
                    }

                    // Session is the last category node. It uses the same 6/7 and 1/2 images and
                    // the three-field tag.
                    var sessionTreeNode = new TreeNode("Session");
                    if (bSelected)
                    {
                        sessionTreeNode.ImageIndex = 6;
                        sessionTreeNode.SelectedImageIndex = 7;
                    }
                    else
                    {
                        sessionTreeNode.ImageIndex = 1;
                        sessionTreeNode.SelectedImageIndex = 2;
                    }
                    // The Session placeholder is a new "d_Session" node held in the
                    // dummyTablespaceTreeNode variable. The Tablespace node keeps its own
                    // placeholder, because a new object is assigned to the variable.
                    dummyTablespaceTreeNode = new TreeNode("d_Session");
                    sessionTreeNode.Tag = configurationOracle.OracleId + ";" + configurationOracle.OracleName + ";" + configurationOracle.OracleHost;
                    sessionTreeNode.Nodes.Add(dummyTablespaceTreeNode);
                    treeNode.Nodes.Add(sessionTreeNode);

                    // Repainting after each Oracle shows its full subtree before the next Oracle's
                    // status query starts.
                    _oracleDataForm.Refresh();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears both the loaded and the local lists before rebuilding, so the tree shows no
        /// selection icons from earlier loads. Unlike the other two data items, it does not read
        /// the external object file. It marks the configuration as changed, so Exit will offer to
        /// save.
        /// </summary>
        private void dataResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClearStatus();

            Logger.Log.Info("MainForm::dataResetToolStripMenuItem_Click");
            _monitoringList.Clear();
            _localMonitoringList.Clear();
            CreateTree(0);
            
            SetStatus("Data reseted and loaded from Oracle! " + _monitoringList.Count + " Monitored Node Properties");
            
            _boolConfigChanged = true;
            Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Keeps _localMonitoringList but empties _monitoringList and refills it from
        /// ReadExternalObjectFile before the tree is built, so the icons reflect the file's
        /// entries. It differs from dataToolStripMenuItem1_Click only in the value passed to
        /// CreateTree and in the status text.
        /// </summary>
        private void dataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClearStatus();
            
            Logger.Log.Info("MainForm::dataToolStripMenuItem_Click");
            _monitoringList.Clear();
            ReadExternalObjectFile();
            CreateTree(1);
            
            SetStatus("Data loaded from Oracle and merged with Oracle Object File! " + _monitoringList.Count + " Monitored Node Properties");
            
            _boolConfigChanged = true;
            Cursor.Current = Cursors.Default;
        }
      
        /// <summary>
        /// Clears and reloads _monitoringList from the external object file, then builds the tree
        /// with 2. The configuration is marked as changed just as with the other loads.
        /// </summary>
        private void dataToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClearStatus();
           
            Logger.Log.Info("MainForm::dataToolStripMenuItem1_Click");
            _monitoringList.Clear();
            ReadExternalObjectFile();
            CreateTree(2);

            SetStatus("Data loaded from Oracle Object File! " + _monitoringList.Count + " Monitored Node Properties");
          
            _boolConfigChanged = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Flips the default-selection flag and mirrors it in the menu check mark and in
        /// Configuration.Instance.DefaultSelection as "ON" or "OFF". When enabled, the status shows
        /// how many default selections Init read from DefaultSelection.xml. Every toggle sets
        /// _boolConfigChanged, even one that returns to the starting value.
        /// </summary>
        private void enabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _boolConfigChanged = true;
            _bDefaultSelection = !_bDefaultSelection;
            if (_bDefaultSelection)
            {
                enabledToolStripMenuItem.Checked = true;
                Configuration.Instance.DefaultSelection = "ON";
                SetStatus("Default Selection Data  enabled! (" + _defaultSelectionList.Count + " Default Selections)");
            }
            else
            {
                enabledToolStripMenuItem.Checked = false;
                Configuration.Instance.DefaultSelection = "OFF";
                SetStatus("Default Selection Data disabled!");
            }
        }

        private void errorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            WriteLog4Net("ERROR");
        }

        /// <summary>
        /// Offers a save only when _boolConfigChanged is set. ExitForm is shown modally: Yes runs
        /// Save and then exits, and any other result, including closing the dialog, exits without
        /// saving. Environment.Exit(0) ends the process on the spot, so nothing after any of the
        /// three calls runs.
        /// </summary>
        private void Exit()
        {
            ClearStatus();
            if (_boolConfigChanged)
            {
                DialogResult dialogResult;
                var exitForm = new ExitForm();
                exitForm.ShowDialog();
                dialogResult = exitForm.DialogResult;
                if (dialogResult == DialogResult.Yes)
                {
                    Save();
                    Environment.Exit(0);
                }
                else
                {
                    Environment.Exit(0);
                }
            }
            else
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// The menu item and the window's close box both go through Exit, so they share one save
        /// prompt.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Exit();
        }

        /// <summary>
        /// Exact, case-sensitive match on ObjectName in _monitoringList. It returns the first match
        /// in list order, or null when none match. Every stored entry needs a non-null ObjectName,
        /// or the Equals call on it throws.
        /// </summary>
        private Monitoring FindMBean(string mbean)
        {
            return _monitoringList.Find(obj =>
            {
                if (obj.ObjectName.Equals(mbean))
                {
                    return true;
                }
                return false;
            });
        }

        private string GetConfigurationName(string oracleId)
        {
           
                return "";
        }

        private string GetConfigurationServer(string oracleId)
        {
            return "";
        }

        /// <summary>
        /// Counts configurations with OracleEnabled set, including ones flagged Deleted, which
        /// CreateTree skips. Example: three enabled Oracles, one of them deleted, give 3 here but
        /// only two top nodes in the tree.
        /// </summary>
        private int GetOracleEnabled()
        {
            int Result = 0;

            foreach (ConfigurationOracle configurationOracle in Configuration.Instance.ConfigurationOracles)
            {
                if (configurationOracle.OracleEnabled)
                {
                    Result = Result + 1;
                }
            }
            return Result;
        }

        /// <summary>
        /// Reads the current status of the Windows service with the given name through
        /// ServiceController. Exceptions raised while reading Status, such as for a service that is
        /// not installed, are passed on to the caller.
        /// </summary>
        private ServiceControllerStatus GetProcessState(string processName)
        {
            try
            {
                var serviceController = new ServiceController(processName);
                if (serviceController != null)
                {
                    return serviceController.Status;
                }
                return ServiceControllerStatus.Stopped;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes "INFO" to WriteLog4Net. That string must match what CheckLogging expects in order
        /// for the menu check to follow.
        /// </summary>
        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            WriteLog4Net("INFO");
        }

        /// <summary>
        /// Loads startup data in a fixed order: Config.xml from the application folder, then
        /// DefaultSelection.xml, then the external object file. A failure in either of the first
        /// two steps returns false and skips the steps after it. An exception is logged and shown
        /// in a message box, while a false result from Configuration.Init returns false with no
        /// message here.
        /// </summary>
        private bool Init()
        {
            Logger.Log.Info("MainForm::Init");
            try
            {
                Logger.Log.Info("Read Config.xml ...");
                if (!Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "Config.xml"))
                    return false;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::Init Read Config.xml", ex);
                MessageBox.Show(ex.Message);
                return false;
            }

            // Read Default Selection List
            try
            {
                Logger.Log.Info("Read Default Selection ...");
                _defaultSelectionList.Clear();
                var xmlDocument = new XmlDocument();
                xmlDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "DefaultSelection.xml");
                // Each "node" element anywhere in the document becomes one DefaultSelection built
                // from its child nodes. Its key is NMMO + "/" + Attribute, so NMMO "Mem" and
                // Attribute "Used" give "Mem/Used". The collection is cleared first, so a second
                // Init replaces the entries rather than adding to them. An exception while adding,
                // such as a rejected repeated key, also lands in the catch below.
                var xmlNodeList = xmlDocument.GetElementsByTagName("node");
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    var defaultSelection = new DefaultSelection(xmlNode.ChildNodes);
                    _defaultSelectionList.Add(defaultSelection.NMMO + "/" + defaultSelection.Attribute, defaultSelection);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::Init Read Default Selection", ex);
                MessageBox.Show(ex.Message, "Reading data from DefaultSelection.xml File");
                return false;
            }

            // _monitoringList is emptied before reading, so the file's entries replace the earlier
            // ones. Exceptions from ReadExternalObjectFile are not caught here and reach Init's
            // caller.
            _monitoringList.Clear();
            ReadExternalObjectFile();
            
            return true;
        }

        /// <summary>
        /// Closing the main window runs the same prompt as the Exit menu. Exit always ends the
        /// process, so the closing event never completes normally and e.Cancel is never set.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Exit();
        }

        /// <summary>
        /// The Window menu is enabled only while an MDI child is active, so its layout commands are
        /// never offered with no child window.
        /// </summary>
        private void MdiChildActivate_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild == null)
            {
                windowToolStripMenuItem.Enabled = false;
            }
            else windowToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Finds the first entry in _monitoringList whose OracleId, ObjectName and Attribute all
        /// equal those of the given Monitoring, or returns null. Stored entries need all three
        /// fields non-null, or Equals throws. A null field in the argument simply matches nothing.
        /// </summary>
        private Monitoring MonitoringExist(Monitoring monitoring)
        {
            return _monitoringList.Find(obj =>
            {
                if (obj.OracleId.Equals(monitoring.OracleId) && obj.ObjectName.Equals(monitoring.ObjectName) && obj.Attribute.Equals(monitoring.Attribute))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Same three-field equality test as the overload above, but with the values passed in
        /// separately instead of taken from a Monitoring.
        /// </summary>
        private Monitoring MonitoringExist(string OracleId, string objectName, string attribute)
        {
            return _monitoringList.Find(obj =>
            {
                if (obj.OracleId.Equals(OracleId) && obj.ObjectName.Equals(objectName) && obj.Attribute.Equals(attribute))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Ignores Attribute. CreateAndAddMonitoring uses it after it has already appended the
        /// attribute to the object name, so the full name alone identifies the entry.
        /// </summary>
        private Monitoring MonitoringExist(string OracleId, string objectName)
        {
            return _monitoringList.Find(obj =>
            {
                if (obj.OracleId.Equals(OracleId) && obj.ObjectName.Equals(objectName))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Exact Oracle ID with a case-sensitive, ordinal substring test on ObjectName. It returns
        /// the first hit in list order or null, so CreateTree uses it only as a yes/no test.
        /// Example: part "SGA" matches both "SGA" and "XSGAY".
        /// </summary>
        private Monitoring MonitoringExistWithPart(string OracleId, string objectNamePart)
        {
            return _monitoringList.Find(obj =>
            {
                if (obj.OracleId.Equals(OracleId) && obj.ObjectName.Contains(objectNamePart))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Both parts must occur somewhere in ObjectName, in any order and possibly overlapping.
        /// For example, "SERVER" and "Log" both match "LogSERVER" as well as "SERVERLog".
        /// </summary>
        private Monitoring MonitoringExistWithPart(string OracleId, string objectNamePart1, string objectNamePart2)
        {
            return _monitoringList.Find(obj =>
            {
                if (obj.OracleId.Equals(OracleId) && obj.ObjectName.Contains(objectNamePart1) && obj.ObjectName.Contains(objectNamePart2))
                {
                    return true;
                }
                return false;
            });
        }
    }
}
