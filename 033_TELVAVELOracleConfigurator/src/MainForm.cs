/*
 * Builds the branches of a Windows Forms tree for database objects (tablespaces, datafiles,
 * instances, rollback segments and sessions) and marks which ones already have monitoring entries.
 * Each Add method reads home, SID and agent from the clicked node's semicolon-separated Tag and
 * asks Query.Instance for the objects. It looks each object up through MonitoringExistWithPart and
 * picks icon indexes from whether a match came back. It then gives each child a longer semicolon
 * Tag that starts with the same three fields. NodeSelect and NodeDeSelect recolour a node and its
 * ancestors using the same icon indexes, MonitoringAdd and MonitoringRemove keep _monitoringList
 * free of matched duplicates, and the select-all handler flags entries of _localMonitoringList.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Security.Principal;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Serialization;

using log4net;
using log4net.Config;

namespace TELVAVEL.Oracle.Configurator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Add Datafiles
        /// </summary>
        public void AddDatafiles(TreeNode node)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The Tag must hold at least three semicolon-separated fields, in the order home, SID,
            // agent. These reads sit before the try block, so a shorter Tag throws to the caller
            // instead of reaching the catch below.
            string[] content = node.Tag.ToString().Split(';');
            string oracleHome = content[0];
            string oracleSid = content[1];
            string agent = content[2];
            bool _exist = false;

            try
            {
                // The parent starts at icon pair 1/2 and switches to 6/7 as soon as any tablespace
                // has a match. Nothing in the loop switches it back, so one match is enough to
                // leave it at 6/7.
                node.ImageIndex = 1;
                node.SelectedImageIndex = 2;
                Monitoring _monitoring = null;
                foreach (string tablespace in Query.Instance.GetTablespaces(oracleHome))
                {
                    // Any tablespace whose name contains temp in any letter case is skipped, so
                    // both TEMP and MYTEMP2 are left out; the rollback method below skips only an
                    // exact match.
                    if (!tablespace.ToLower().Contains("temp"))
                    {
                        // The tablespace-level lookup passes the kind DATAFILE and the tablespace
                        // name as separate arguments, while the datafile lookup below passes one
                        // concatenated key.
                        _monitoring = MonitoringExistWithPart(oracleHome, "DATAFILE", tablespace);

                        if (_monitoring != null)
                            _exist = true;
                        else
                            _exist = false;

                        // Tablespace nodes built here get no Tag; only their datafile children do.
                        TreeNode newNode = new TreeNode(tablespace);

                        if (_exist)
                        {
                            newNode.ImageIndex = 6;
                            newNode.SelectedImageIndex = 7;

                            node.ImageIndex = 6;
                            node.SelectedImageIndex = 7;
                        }
                        else
                        {
                            newNode.ImageIndex = 1;
                            newNode.SelectedImageIndex = 2;
                        }

                        node.Nodes.Add(newNode);

                        foreach (Datafile datafile in Query.Instance.GetDatafiles(oracleHome, tablespace))
                        {
                            string[] fileValues = new string[0];

                            if (datafile.DatafileName.Contains("\\"))
                                fileValues = datafile.DatafileName.Split('\\');

                            if (datafile.DatafileName.Contains("/"))
                                fileValues = datafile.DatafileName.Split('/');

                            // A name with neither separator leaves the array empty, so this index
                            // throws and the catch ends the whole build, keeping the nodes added
                            // so far.
                            string datafileName = fileValues[fileValues.Length - 1];

                            // The key is DATAFILE, then the full path, then the tablespace name,
                            // joined with no separators between them.
                            _monitoring = MonitoringExistWithPart(oracleHome, "DATAFILE" + datafile.DatafileName + tablespace);

                            if (_monitoring != null)
                                _exist = true;
                            else
                                _exist = false;

                            TreeNode newNodeChildren = new TreeNode(datafileName);
                            // Child Tag layout is home;sid;agent;DATAFILE;full
                            // path;TABLESPACE;name;FILEID;id, so splitting on semicolons yields
                            // the same first three fields. A path that itself contains a semicolon
                            // would shift every later field.
                            newNodeChildren.Tag = oracleHome + ";" + oracleSid + ";" + agent + ";DATAFILE;" + datafile.DatafileName +
                                ";TABLESPACE;" + tablespace + ";FILEID;" + datafile.Id;

                            if (_exist)
                            {
                                newNodeChildren.ImageIndex = 8;
                                newNodeChildren.SelectedImageIndex = 8;
                            }
                            else
                            {
                                newNodeChildren.ImageIndex = 3;
                                newNodeChildren.SelectedImageIndex = 3;
                            }                            

                            newNode.Nodes.Add(newNodeChildren);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The error is logged and shown in a dialog but not rethrown, so the steps after
                // the catch still run.
                Logger.Log.Error("MainForm::AddDatafiles - Create Tree - Datafile", err);
                MessageBox.Show(err.Message, "Add Datafiles - Create Tree - Datafile", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }             

            // Expanding and refreshing run whether or not the loop failed, so whatever nodes were
            // added before an error stay visible.
            node.ExpandAll();

            Refresh();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Add Instances
        /// </summary>
        public void AddInstances(TreeNode node)
        {
            Cursor.Current = Cursors.WaitCursor;
            string[] content = node.Tag.ToString().Split(';');
            string oracleHome = content[0];
            string oracleSid = content[1];
            string agent = content[2];
            bool _exist = false;

            try
            { 
                foreach (string instance in Query.Instance.GetInstances(oracleHome))
                {
                    // The key is INSTANCE followed directly by the instance name, and it is looked
                    // up through the two-argument overload.
                    Monitoring _monitoring = MonitoringExistWithPart(oracleHome, "INSTANCE" + instance);

                    if (_monitoring != null)
                        _exist = true;
                    else
                        _exist = false;

                    TreeNode newNode = new TreeNode(instance);

                    if (_exist)
                    {
                        newNode.ImageIndex = 8;
                        newNode.SelectedImageIndex = 8;

                        // Both branches set the parent icon on every pass, so after the loop the
                        // parent reflects only the last instance returned, not whether any
                        // instance matched.
                        node.ImageIndex = 6;
                        node.SelectedImageIndex = 7;
                    }
                    else
                    {
                        newNode.ImageIndex = 3;
                        newNode.SelectedImageIndex = 3;

                        node.ImageIndex = 1;
                        node.SelectedImageIndex = 2;
                    }

                    // Instance Tag layout is home;sid;agent;INSTANCE;name.
                    newNode.Tag = oracleHome + ";" + oracleSid + ";" + agent + ";INSTANCE;" + instance;
                    node.Nodes.Add(newNode);
                }
            }
            catch (Exception err)
            {
                Logger.Log.Error("MainForm::AddInstances - Create Tree - Datafile", err);
                MessageBox.Show(err.Message, "Add Instances - Create Tree - Datafile", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            node.ExpandAll();

            Refresh();            

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Add Rollbacks Segments
        /// </summary>
        public void AddRollbackTablespaceSegments(TreeNode node)
        {
            Cursor.Current = Cursors.WaitCursor;
            string[] content = node.Tag.ToString().Split(';');
            string oracleHome = content[0];
            string oracleSid = content[1];
            string agent = content[2];
            bool _exist = false;
            // _created records whether the current tablespace received at least one segment. It is
            // reset for each tablespace, so a tablespace with no segments is never added to the
            // tree.
            bool _created = false;
            try
            {
                Monitoring _monitoring = null;
                foreach (string rollbackTablespace in Query.Instance.GetTablespaces(oracleHome))
                {
                    // Only a tablespace named exactly temp, ignoring case, is skipped here; TEMP2
                    // is kept.
                    if (!rollbackTablespace.ToLower().Equals("temp"))
                    {
                        // The tablespace key ends in a colon, and the segment key adds the segment
                        // value and another colon. For a tablespace named UNDOTBS and a segment
                        // value 5, the keys are ROLLBACKUNDOTBS: and ROLLBACKUNDOTBS:5:.
                        _monitoring = MonitoringExistWithPart(oracleHome, "ROLLBACK" + rollbackTablespace + ":");

                        if (_monitoring != null)
                            _exist = true;
                        else
                            _exist = false;

                        // Unlike the other Add methods, this one never changes the icon of the
                        // node passed in; only tablespace and segment nodes get icons.
                        TreeNode newNodeTablespace = new TreeNode(rollbackTablespace);

                        if (_exist)
                        {
                            newNodeTablespace.ImageIndex = 6;
                            newNodeTablespace.SelectedImageIndex = 7;                            
                        }
                        else
                        {
                            newNodeTablespace.ImageIndex = 1;
                            newNodeTablespace.SelectedImageIndex = 2;
                        }

                        _created = false;

                        foreach (NameValue rollbackSegment in Query.Instance.GetRollbackSegments(oracleHome, rollbackTablespace))
                        {
                            _monitoring = MonitoringExistWithPart(oracleHome, "ROLLBACK" + rollbackTablespace + ":" + rollbackSegment.Value + ":");

                            if (_monitoring != null)
                                _exist = true;
                            else
                                _exist = false;
                            
                            TreeNode newNodeChildren = new TreeNode(rollbackSegment.Name);
                            // Rollback Tag layout is home;sid;agent;ROLLBACK;segment value;segment
                            // name;tablespace, so value comes before name here, as it does for
                            // sessions.
                            newNodeChildren.Tag = oracleHome + ";" + oracleSid + ";" + agent + ";ROLLBACK;" + 
                                rollbackSegment.Value + ";" + rollbackSegment.Name + ";" + rollbackTablespace;

                            if (_exist)
                            {
                                newNodeChildren.ImageIndex = 8;
                                newNodeChildren.SelectedImageIndex = 8;                                
                            }
                            else
                            {
                                newNodeChildren.ImageIndex = 3;
                                newNodeChildren.SelectedImageIndex = 3;
                            }
                            
                            newNodeTablespace.Nodes.Add(newNodeChildren);
                            _created = true;
                        }
                        // The tablespace node is attached only after its segment loop, so it
                        // already carries all its children when it enters the tree.
                        if (_created)
                            node.Nodes.Add(newNodeTablespace);
                    }
                }
            }
            catch (Exception err)
            {
                Logger.Log.Error("MainForm::AddDatafiles - Create Tree - Datafile", err);
                MessageBox.Show(err.Message, "Add Datafiles - Create Tree - Datafile", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            node.ExpandAll();

            Refresh();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Add Sessions
        /// </summary>
        public void AddSessions(TreeNode node)
        {
            Cursor.Current = Cursors.WaitCursor;
            string[] content = node.Tag.ToString().Split(';');
            string oracleHome = content[0];
            string oracleSid = content[1];
            string agent = content[2];
            bool _exist = false;

            try
            {
                // The parent is reset to 1/2 before the loop and raised to 6/7 by the first
                // matched session. It is not lowered again, so one match is enough.
                node.ImageIndex = 1;
                node.SelectedImageIndex = 2;
                Monitoring _monitoring = null;
                foreach (NameValue session in Query.Instance.GetSessions(oracleHome))
                {
                    // Sessions are keyed by SESSION plus their Value, while the node label shows
                    // their Name.
                    _monitoring = MonitoringExistWithPart(oracleHome, "SESSION" + session.Value);

                    if (_monitoring != null)
                        _exist = true;
                    else
                        _exist = false;

                    TreeNode newNode = new TreeNode(session.Name);

                    if (_exist)
                    {
                        newNode.ImageIndex = 8;
                        newNode.SelectedImageIndex = 8;

                        node.ImageIndex = 6;
                        node.SelectedImageIndex = 7;
                    }
                    else
                    {
                        newNode.ImageIndex = 3;
                        newNode.SelectedImageIndex = 3;
                    }

                    // Session Tag layout is home;sid;agent;SESSION;value;name.
                    newNode.Tag = oracleHome + ";" + oracleSid + ";" + agent + ";SESSION;" + session.Value + ";" + session.Name;
                    node.Nodes.Add(newNode);
                }
            }
            catch (Exception err)
            {
                Logger.Log.Error("MainForm::AddSessions - Create Tree - Datafile", err);
                MessageBox.Show(err.Message, "Add Sessions - Create Tree - Datafile", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            node.ExpandAll();

            Refresh();            

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Add Tablespaces
        /// </summary>
        public void AddTablespaces(TreeNode node)
        {
            Cursor.Current = Cursors.WaitCursor;
            string[] content = node.Tag.ToString().Split(';');
            string oracleHome = content[0];
            string oracleSid = content[1];
            string agent = content[2];
            bool _exist = false;

            try
            {
                node.ImageIndex = 1;
                node.SelectedImageIndex = 2;
                Monitoring _monitoring = null;
                // Every tablespace is listed here, temporary ones included, because no name filter
                // applies.
                foreach (string tablespace in Query.Instance.GetTablespaces(oracleHome))
                {
                    _monitoring = MonitoringExistWithPart(oracleHome, "TABLESPACE" + tablespace);

                    if (_monitoring != null)
                        _exist = true;
                    else
                        _exist = false;

                    // The label is the name, then " - ", then the status's ToString. The status
                    // query runs once per tablespace, so a failure on any one ends the loop
                    // through the catch.
                    TreeNode newNode = new TreeNode(tablespace + " - " + Query.Instance.GetTablespaceStatus(oracleHome, tablespace).ToString());
                    // Tablespace Tag layout is home;sid;agent;TABLESPACE;name.
                    newNode.Tag = oracleHome + ";" + oracleSid + ";" + agent + ";TABLESPACE;" + tablespace;

                    if (_exist)
                    {
                        newNode.ImageIndex = 8;
                        newNode.SelectedImageIndex = 8;

                        node.ImageIndex = 6;
                        node.SelectedImageIndex = 7;
                    }
                    else
                    {
                        newNode.ImageIndex = 3;
                        newNode.SelectedImageIndex = 3;
                    }

                    node.Nodes.Add(newNode);
                }
            }
            catch (Exception err)
            {
                Logger.Log.Error("MainForm::AddTablespaces - Create Tree - Tablespace", err);
                MessageBox.Show(err.Message, "Add Tablespaces - Create Tree - Tablespace", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            node.ExpandAll();

            Refresh();            

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Monitoring Add to list
        /// </summary>
        public void MonitoringAdd(Monitoring monitoring)
        {
            // MonitoringExist decides what counts as the same entry; a null result means no match.
            Monitoring _oldMonitoring = MonitoringExist(monitoring);

            if (_oldMonitoring == null)
            {
                _monitoringList.Add(monitoring);
            }
            else
            {
                // A replaced entry is removed and the new one appended, so it moves to the end of
                // the list. Only the single entry returned by MonitoringExist is removed per call.
                _monitoringList.Remove(_oldMonitoring);
                _monitoringList.Add(monitoring);
            }
        }

        /// <summary>
        /// Monitoring Remove from list
        /// </summary>
        public void MonitoringRemove(Monitoring monitoring)
        {
            // Removal goes by the matched entry rather than the argument itself, so an equal but
            // different object still removes the stored one; no match leaves the list unchanged.
            Monitoring _oldMonitoring = MonitoringExist(monitoring);
            if (_oldMonitoring != null)
            {
                _monitoringList.Remove(_oldMonitoring);
            }
        }

        /// <summary>
        /// NodeDeSelect
        /// </summary>
        public void NodeDeSelect(TreeNode node)
        {
            bool selected = false;

            // Only direct children are scanned, not deeper descendants.
            foreach (TreeNode nodeChildren in node.Nodes)
            {
                if (nodeChildren.Level == node.Level + 1)
                {
                    // Icon index 5, 6, 7 or 8 on either image counts as a marked child, and one
                    // such child leaves this node's icon unchanged.
                    if (nodeChildren.ImageIndex == 5 ||
                        nodeChildren.ImageIndex == 6 ||
                        nodeChildren.ImageIndex == 7 ||
                        nodeChildren.ImageIndex == 8 ||
                        nodeChildren.SelectedImageIndex == 5 ||
                        nodeChildren.SelectedImageIndex == 6 ||
                        nodeChildren.SelectedImageIndex == 7 ||
                        nodeChildren.SelectedImageIndex == 8)
                    {
                        selected = true;
                    }
                }
            }

            // An unmarked node goes to 1, then to 0 if it has no children, then to 3 if it has no
            // children. FirstNode and LastNode are null together, so a childless node ends at 3
            // and a node with children ends at 1.
            if (!selected)
            {
                node.SelectedImageIndex = 1;
                node.ImageIndex = 1;

                if (node.FirstNode == null)
                {
                    node.SelectedImageIndex = 0;
                    node.ImageIndex = 0;
                }
                
                if (node.LastNode == null)
                {
                    node.SelectedImageIndex = 3;
                    node.ImageIndex = 3;
                }
            }

            // The check repeats up to the root, so each ancestor drops its mark only once none of
            // its direct children shows one.
            if (node.Parent != null)
                NodeDeSelect(node.Parent);
        }

        /// <summary>
        /// NodeSelect
        /// </summary>
        public void NodeSelect(TreeNode node)
        {
            // The parent is handled before this node, so marking starts at the root and works down
            // to the clicked node.
            if (node.Parent != null)
                NodeSelect(node.Parent);

            // A node with children gets 6 for both images, unlike the 6/7 pair set by the Add
            // methods. A childless node passes both null checks and ends at 8.
            node.SelectedImageIndex = 6;
            node.ImageIndex = 6;

            if (node.FirstNode == null)
            {
                node.SelectedImageIndex = 5;
                node.ImageIndex = 5;
            }
            
            if (node.LastNode == null)
            {
                node.SelectedImageIndex = 8;
                node.ImageIndex = 8;
            }
        }

        /// <summary>
        /// Select All
        /// </summary>
        public void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;       
     
            Logger.Log.Info("MainForm::selectAllToolStripMenuItem_Click");

            // This walks _localMonitoringList, not the _monitoringList used by MonitoringAdd.
            // Entries whose NMPropertyId is zero are left as they are rather than cleared.
            foreach (Monitoring monitoring in _localMonitoringList)
            {
                if (monitoring.NMPropertyId != 0)
                {
                    monitoring.Selection = true;
                }
            }
            // The grid is refreshed only when the data form exists, so the changed Selection
            // values appear without reloading its data.
            if (_oracleDataForm != null)
                _oracleDataForm.dataGridViewTablespace.Refresh();

            SetStatus("Select All");

            Cursor.Current = Cursors.Default;
        }
    }
}
