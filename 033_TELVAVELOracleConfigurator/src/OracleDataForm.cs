/*
 * Shows a tree of Oracle object groups (Instance, Tablespace, Datafile, Rollback, Session) beside
 * a grid, and passes the user's tree and grid actions on to MainForm, which holds the selection
 * state. Tree nodes carry a "d_" marker child that the expand and select handlers swap for real
 * children through MainForm's Add* methods the first time the node is opened. Selecting a
 * childless node sets MainForm.CurrentNode and calls SetData with the node's Tag. The grid's
 * context menu adds rows to, or removes them from, MainForm.DefaultSelectionList under
 * "NMMO/Attribute" keys. The bulk tree menu items expand a subtree first, so its children get
 * loaded, and then walk its leaves one at a time.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace TELVAVEL.Oracle.Configurator
{
    /// <summary>
    /// Child window of MainForm: it keeps no selection data itself and sends every change to the
    /// main form, then asks it to refresh its status text.
    /// </summary>
    public class OracleDataForm : Form
    {
        /// <summary>
        /// Owner form whose DefaultSelectionList, CurrentNode, LocalMonitoringList and node helpers
        /// the handlers below read and change.
        /// </summary>
        private MainForm _mainForm;
        private IContainer components;
        private ImageList imageList1;
        private Label label1;
        public TreeView treeView1;
        public DataGridView dataGridViewTablespace;
        public RichTextBox richTextBox1;
        public Label lblData;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem unselectAllToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem addToDefaultSelectionToolStripMenuItem;
        private ToolStripMenuItem selectAllWithDefaultSelectionToolStripMenuItem;
        private ToolStripMenuItem removeFromDefaultSelectionToolStripMenuItem;

        public OracleDataForm(MainForm mainform)
        {
            // Stored before InitializeComponent so the reference is already in place when any
            // wired handler first runs.
            _mainForm = mainform;
            InitializeComponent();
        }

        private void addToDefaultSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key is NMMO and Attribute joined by a slash, so NMMO "A" with Attribute "B"
            // gives "A/B". A row whose key is already listed is left as it is, and so is a row
            // whose NMPropertyId is 0. Each such row with NMPropertyId 0 brings up its own message
            // box.
            DataGridViewSelectedRowCollection rows = dataGridViewTablespace.SelectedRows;
            DefaultSelection ds;
            foreach (DataGridViewRow row in rows)
            {
                ds = new DefaultSelection();
                ds.Attribute = row.Cells["Attribute"].Value.ToString();
                ds.NMMO = row.Cells["NMMO"].Value.ToString();
                if (!_mainForm.DefaultSelectionList.ContainsKey(ds.NMMO + "/" + ds.Attribute))
                {
                    if ((int) row.Cells["NMPropertyId"].Value == 0)
                    {
                        MessageBox.Show("Please Select a NMPropertyId first!", "Add Default Selection",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        _mainForm.DefaultSelectionList.Add(ds.NMMO + "/" + ds.Attribute, ds);
                        // A gray background and both check cells set to true mark the row as part
                        // of the default selection; the remove handler resets all three.
                        row.DefaultCellStyle.BackColor = Color.LightGray;
                        row.Cells["DefaultSelection"].Value = true;
                        row.Cells["Selection"].Value = true;
                    }
                }
                // Every handled row is deselected, whether or not it was added, so the selection
                // does not carry over to the next menu action.
                row.Selected = false;
            }
            // Called once after the loop, so the status reflects all the rows at once.
            _mainForm.WriteStatusSelectedProperties();
        }


        private void dataGridViewTablespace_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header come in with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // The Selection column is found through the clicked row's cell, and only clicks in
                // that column toggle anything. The grid is read-only, so this code is what flips
                // the check value, using CurrentCell as the clicked cell.
                if (e.ColumnIndex == ((DataGridView) sender)["Selection", e.RowIndex].ColumnIndex)
                {
                    if ((bool) ((DataGridView) sender).CurrentCell.Value)
                    {
                        ((DataGridView) sender).CurrentCell.Value = false;
                    }
                    else
                    {
                        ((DataGridView) sender).CurrentCell.Value = true;
                    }
                    _mainForm.WriteStatusSelectedProperties();
                }
            }
        }

        private void dataGridViewTablespace_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = dataGridViewTablespace.HitTest(e.X, e.Y);
                // A right click outside the rows gives RowIndex -1, so no row is selected and no
                // menu is shown.
                if (hit.RowIndex >= 0)
                {
                    // This adds the row under the pointer to any rows already selected; the add
                    // and remove handlers then act on all selected rows.
                    dataGridViewTablespace.Rows[hit.RowIndex].Selected = true;
                    // The menu opens at the top-left corner of the clicked cell rather than at the
                    // pointer.
                    contextMenuStrip2.Show(dataGridViewTablespace, new Point(hit.ColumnX, hit.RowY));
                }
            }
        }

        /// <summary>
        /// Gathers childless nodes in depth-first order. The node passed in is returned only when
        /// it has no children itself. Below it, childless nodes whose text starts with "d_" are
        /// skipped and nodes with children are searched recursively. Example: node A with children
        /// B (no children), d_X (no children) and C (child D) yields [B, D].
        /// </summary>
        private List<TreeNode> GetAllLeavesFromThisNode(TreeNode _node)
        {
            List<TreeNode> allNodes = new List<TreeNode>();
            
            if (_node.LastNode == null)
            {
                allNodes.Add(_node);
            }
            foreach (TreeNode tn in _node.Nodes)
            {
                if (tn.LastNode == null)
                {
                    if (!tn.Text.StartsWith("d_"))
                    {
                        allNodes.Add(tn);
                    }
                }
                else
                {
                    allNodes.AddRange(GetAllLeavesFromThisNode(tn));
                }
            }
            return allNodes;
        }

        private void OracleDataForm_Disposed(object sender, EventArgs e)
        {
            // Load passes true and Disposed passes false, so the main form's Edit menu item state
            // follows this window's lifetime.
            _mainForm.SetEditToolStripMenuItem(false);
        }

        private void OracleDataForm_Load(object sender, EventArgs e)
        {
            _mainForm.SetEditToolStripMenuItem(true);
        }

        private void removeFromDefaultSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rows = dataGridViewTablespace.SelectedRows;
            DefaultSelection ds;
            foreach (DataGridViewRow row in rows)
            {
                ds = new DefaultSelection();
                ds.Attribute = row.Cells["Attribute"].Value.ToString();
                ds.NMMO = row.Cells["NMMO"].Value.ToString();
                if (_mainForm.DefaultSelectionList.ContainsKey(ds.NMMO + "/" + ds.Attribute))
                {
                    _mainForm.DefaultSelectionList.Remove(ds.NMMO + "/" + ds.Attribute);
                    row.DefaultCellStyle.BackColor = Color.White;
                    row.Cells["DefaultSelection"].Value = false;
                    row.Cells["Selection"].Value = false;
                }
                row.Selected = false;
            }
            _mainForm.WriteStatusSelectedProperties();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ExpandAll fires AfterExpand on each node, which swaps any "d_" marker for real
            // children, so the leaves collected next include lazily loaded nodes.
            Cursor.Current = Cursors.WaitCursor;
            treeView1.SelectedNode.ExpandAll();
            foreach (TreeNode node in GetAllLeavesFromThisNode(treeView1.SelectedNode))
            {
                // For each leaf, CurrentNode and its data are set before NodeSelect and before
                // MainForm's own Select All handler runs, so that handler works on this leaf's
                // data. Setting SelectedNode also raises AfterSelect for the leaf.
                _mainForm.CurrentNode = node;
                _mainForm.SetData(node.Tag.ToString());
                _mainForm.NodeSelect(node);
                treeView1.SelectedNode = node;
                _mainForm.selectAllToolStripMenuItem_Click(sender, e);
            }
            Cursor.Current = Cursors.Default;
        }

        private void selectAllWithDefaultSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            treeView1.SelectedNode.ExpandAll();
            foreach (TreeNode node in GetAllLeavesFromThisNode(treeView1.SelectedNode))
            {
                _mainForm.CurrentNode = node;
                _mainForm.SetData(node.Tag.ToString());
                // Unlike Select All, this calls neither MainForm's Select All handler nor
                // NodeSelect for every leaf. A leaf is marked only when LocalMonitoringList
                // reports at least one selected entry after SetData has loaded that leaf.
                if (_mainForm.LocalMonitoringList.GetSelectedCount() > 0)
                {
                    _mainForm.NodeSelect(node);
                    treeView1.SelectedNode = node;
                }
            }
            Cursor.Current = Cursors.Default;
        }


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Collapse closes only the selected node, while ExpandAll opens every descendant and
            // so triggers lazy loading all the way down.
            if (treeView1.SelectedNode.IsExpanded == true)
            {
                treeView1.SelectedNode.Collapse();
            }
            else
            {
                treeView1.SelectedNode.ExpandAll();
            }
        }

        private void treeView1_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Only the "open" image is switched back to its "closed" form: 7 to 6 (folder_open_sel
            // to folder_sel) for a selected node, and 2 to 1 (folder_open to folder) otherwise. A
            // selected node showing 2 therefore keeps it.
            if (e.Node.IsSelected == true)
            {
                if (e.Node.ImageIndex == 7)
                {
                    e.Node.ImageIndex = 6;
                }
            }
            else
            {
                if (e.Node.ImageIndex == 2)
                {
                    e.Node.ImageIndex = 1;
                }
            }
        }

        private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Each check matches a group node whose last child is still its "d_" marker. The
                // marker is removed before any loading, so later expansions no longer match and
                // children are added only once. Instance children load unless the path contains "
                // - UNKNOWN"; the other groups load only when the path contains " - OPEN".
                // Otherwise the node is left with no children.
                if (e.Node.LastNode != null)
                {
                    if ((e.Node.Text.Equals("Instance") & e.Node.LastNode.Text.Equals("d_Instance")))
                    {
                        e.Node.LastNode.Remove();
                        if (!e.Node.FullPath.Contains(" - UNKNOWN"))
                        {
                            _mainForm.AddInstances(e.Node);
                        }
                    }
                    if ((e.Node.Text.Equals("Tablespace") & e.Node.LastNode.Text.Equals("d_Tablespace")))
                    {
                        e.Node.LastNode.Remove();
                        if (e.Node.FullPath.Contains(" - OPEN"))
                        {
                            _mainForm.AddTablespaces(e.Node);
                        }
                    }
                    if ((e.Node.Text.Equals("Datafile") & e.Node.LastNode.Text.Equals("d_Datafile")))
                    {
                        e.Node.LastNode.Remove();
                        if (e.Node.FullPath.Contains(" - OPEN"))
                        {
                            _mainForm.AddDatafiles(e.Node);
                        }
                    }
                    if ((e.Node.Text.Equals("Rollback") & e.Node.LastNode.Text.Equals("d_Rollback")))
                    {
                        e.Node.LastNode.Remove();
                        if (e.Node.FullPath.Contains(" - OPEN"))
                        {
                            _mainForm.AddRollbackTablespaceSegments(e.Node);
                        }
                    }
                    if ((e.Node.Text.Equals("Session") & e.Node.LastNode.Text.Equals("d_Session")))
                    {
                        e.Node.LastNode.Remove();
                        if (e.Node.FullPath.Contains(" - OPEN"))
                        {
                            _mainForm.AddSessions(e.Node);
                        }
                    }
                }
                // Mirrors the collapse handler: 6 becomes 7 for a selected node, and 1 becomes 2
                // otherwise.
                if (e.Node.IsSelected == true)
                {
                    if (e.Node.ImageIndex == 6)
                    {
                        e.Node.ImageIndex = 7;
                    }
                }
                else
                {
                    if (e.Node.ImageIndex == 1)
                    {
                        e.Node.ImageIndex = 2;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Performs the same marker replacement as AfterExpand, so selecting an unopened
                // group loads it too. Any exception thrown in either handler ends it without
                // effect.
                if (e.Node.LastNode != null)
                {
                    if ((e.Node.Text.Equals("Instance") & e.Node.LastNode.Text.Equals("d_Instance")))
                    {
                        e.Node.LastNode.Remove();
                        if (!e.Node.FullPath.Contains(" - UNKNOWN"))
                        {
                            _mainForm.AddInstances(e.Node);
                        }
                    }
                    if ((e.Node.Text.Equals("Tablespace") & e.Node.LastNode.Text.Equals("d_Tablespace")))
                    {
                        e.Node.LastNode.Remove();
                        if (e.Node.FullPath.Contains(" - OPEN"))
                        {
                            _mainForm.AddTablespaces(e.Node);
                        }
                    }
                    if ((e.Node.Text.Equals("Datafile") & e.Node.LastNode.Text.Equals("d_Datafile")))
                    {
                        e.Node.LastNode.Remove();
                        if (e.Node.FullPath.Contains(" - OPEN"))
                        {
                            _mainForm.AddDatafiles(e.Node);
                        }
                    }
                    if ((e.Node.Text.Equals("Rollback") & e.Node.LastNode.Text.Equals("d_Rollback")))
                    {
                        e.Node.LastNode.Remove();
                        if (e.Node.FullPath.Contains(" - OPEN"))
                        {
                            _mainForm.AddRollbackTablespaceSegments(e.Node);
                        }
                    }

                    if ((e.Node.Text.Equals("Session") & e.Node.LastNode.Text.Equals("d_Session")))
                    {
                        e.Node.LastNode.Remove();
                        if (e.Node.FullPath.Contains(" - OPEN"))
                        {
                            _mainForm.AddSessions(e.Node);
                        }
                    }
                }
                // This check runs after the marker removal, so a group that lost its marker and
                // got no children counts as a leaf here, and SetData is called with its Tag.
                if (e.Node.LastNode == null)
                {
                    _mainForm.CurrentNode = e.Node;
                    _mainForm.SetData((string) e.Node.Tag);
                }
            }
            catch (Exception)
            {
            }
        }

        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point clickpoint = new Point(e.X, e.Y);
                TreeNode node = treeView1.GetNodeAt(clickpoint);
                // The node under the pointer becomes SelectedNode before the menu opens, because
                // every contextMenuStrip1 handler acts on treeView1.SelectedNode.
                if (node != null)
                {
                    treeView1.SelectedNode = node;
                    contextMenuStrip1.Show(treeView1, clickpoint);
                }
            }
            if (e.Button == MouseButtons.Left)
            {
                Point clickpoint = new Point(e.X, e.Y);
                TreeNode node = treeView1.GetNodeAt(clickpoint);
                if (node != null)
                {
                    // Left-clicking an expanded Datafile node also opens every level below it.
                    if (node.IsExpanded == true)
                    {
                        if (node.Text == "Datafile")
                        {
                            node.ExpandAll();
                        }
                    }
                }
            }
        }

        private void unselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            treeView1.SelectedNode.ExpandAll();
            foreach (TreeNode node in GetAllLeavesFromThisNode(treeView1.SelectedNode))
            {
                // Same leaf walk as Select All, but it calls NodeDeSelect and MainForm's Unselect
                // All handler for each leaf.
                _mainForm.CurrentNode = node;
                _mainForm.SetData(node.Tag.ToString());
                _mainForm.NodeDeSelect(node);
                treeView1.SelectedNode = node;
                _mainForm.unselectAllToolStripMenuItem_Click(sender, e);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary> 
        ///  Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the image list and both context menus created in
            // InitializeComponent, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OracleDataForm));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewTablespace = new System.Windows.Forms.DataGridView();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllWithDefaultSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToDefaultSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromDefaultSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTablespace)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            //
            // treeView1
            //
            this.treeView1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)));
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(12, 34);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(263, 552);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterCollapse += new TreeViewEventHandler(this.treeView1_AfterCollapse);
            this.treeView1.MouseUp += new MouseEventHandler(this.treeView1_MouseUp);
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.AfterExpand += new TreeViewEventHandler(this.treeView1_AfterExpand);
            //
            // imageList1
            //
            // The nine tree images (see the key names below) are blank placeholders.
            for (int i = 0; i < 9; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folders.gif");
            this.imageList1.Images.SetKeyName(1, "folder.gif");
            this.imageList1.Images.SetKeyName(2, "folder_open.gif");
            this.imageList1.Images.SetKeyName(3, "mbean.gif");
            this.imageList1.Images.SetKeyName(4, "RT_kugel.ico");
            this.imageList1.Images.SetKeyName(5, "folders_sel.gif");
            this.imageList1.Images.SetKeyName(6, "folder_sel.gif");
            this.imageList1.Images.SetKeyName(7, "folder_open_sel.gif");
            this.imageList1.Images.SetKeyName(8, "mbean_sel.gif");
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Select Data";
            //
            // dataGridViewTablespace
            //
            this.dataGridViewTablespace.AllowUserToAddRows = false;
            this.dataGridViewTablespace.AllowUserToDeleteRows = false;
            this.dataGridViewTablespace.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                       | AnchorStyles.Right)));
            this.dataGridViewTablespace.ColumnHeadersHeightSizeMode = ((DataGridViewColumnHeadersHeightSizeMode)(DataGridViewColumnHeadersHeightSizeMode.AutoSize));
            this.dataGridViewTablespace.Location = new System.Drawing.Point(281, 34);
            this.dataGridViewTablespace.Name = "dataGridViewTablespace";
            this.dataGridViewTablespace.ReadOnly = true;
            this.dataGridViewTablespace.Size = new System.Drawing.Size(638, 552);
            this.dataGridViewTablespace.TabIndex = 4;
            this.dataGridViewTablespace.MouseDown += new MouseEventHandler(this.dataGridViewTablespace_MouseDown);
            this.dataGridViewTablespace.CellClick += new DataGridViewCellEventHandler(this.dataGridViewTablespace_CellClick);
            //
            // richTextBox1
            //
            this.richTextBox1.Location = new System.Drawing.Point(710, 592);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(209, 10);
            this.richTextBox1.TabIndex = 5;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;
            //
            // lblData
            //
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(281, 13);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(0, 13);
            this.lblData.TabIndex = 6;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new ToolStripMenuItem[]{
            this.toolStripMenuItem1,
            this.selectAllToolStripMenuItem,
            this.unselectAllToolStripMenuItem,
            this.selectAllWithDefaultSelectionToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(227, 92);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
            this.toolStripMenuItem1.Text = "&Expand / Collapse";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            //
            // selectAllToolStripMenuItem
            //
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.selectAllToolStripMenuItem.Text = "&Select All";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
            //
            // unselectAllToolStripMenuItem
            //
            this.unselectAllToolStripMenuItem.Name = "unselectAllToolStripMenuItem";
            this.unselectAllToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.unselectAllToolStripMenuItem.Text = "&Unselect All";
            this.unselectAllToolStripMenuItem.Click += new EventHandler(this.unselectAllToolStripMenuItem_Click);
            //
            // selectAllWithDefaultSelectionToolStripMenuItem
            //
            this.selectAllWithDefaultSelectionToolStripMenuItem.Name = "selectAllWithDefaultSelectionToolStripMenuItem";
            this.selectAllWithDefaultSelectionToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.selectAllWithDefaultSelectionToolStripMenuItem.Text = "Select &All With Default Selection";
            this.selectAllWithDefaultSelectionToolStripMenuItem.Click += new EventHandler(this.selectAllWithDefaultSelectionToolStripMenuItem_Click);
            //
            // contextMenuStrip2
            //
            this.contextMenuStrip2.Items.AddRange(new ToolStripMenuItem[]{
            this.addToDefaultSelectionToolStripMenuItem,
            this.removeFromDefaultSelectionToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(223, 48);
            //
            // addToDefaultSelectionToolStripMenuItem
            //
            this.addToDefaultSelectionToolStripMenuItem.Name = "addToDefaultSelectionToolStripMenuItem";
            this.addToDefaultSelectionToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.addToDefaultSelectionToolStripMenuItem.Text = "&Add to Default Selection";
            this.addToDefaultSelectionToolStripMenuItem.Click += new EventHandler(this.addToDefaultSelectionToolStripMenuItem_Click);
            //
            // removeFromDefaultSelectionToolStripMenuItem
            //
            this.removeFromDefaultSelectionToolStripMenuItem.Name = "removeFromDefaultSelectionToolStripMenuItem";
            this.removeFromDefaultSelectionToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.removeFromDefaultSelectionToolStripMenuItem.Text = "&Remove from Default Selection";
            this.removeFromDefaultSelectionToolStripMenuItem.Click += new EventHandler(this.removeFromDefaultSelectionToolStripMenuItem_Click);
            //
            // OracleDataForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(939, 606);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.dataGridViewTablespace);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label1);
            this.Name = "OracleDataForm";
            this.ShowIcon = false;
            this.Text = "Oracle Data";
            this.Load += new EventHandler(this.OracleDataForm_Load);
            this.Disposed += new EventHandler(this.OracleDataForm_Disposed);
            // MainForm takes an empty marker for a closed window and opens a new one
            this.FormClosed += delegate { this.richTextBox1.Text = ""; };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTablespace)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
