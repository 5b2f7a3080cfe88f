/*
 * Lays out a tree on the left and, on the right, two labels above a grid, and passes tree
 * selection and form activation on to MainForm. Selecting a tagged tree node records it as
 * CurrentNode and hands its tag to SetData. Activating the form enables the Edit menu;
 * deactivating or closing it disables the menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// MDI child showing the SAP systems, monitor sets and monitors as a tree (built by MainForm)
    /// and the MTEs of the selected monitor in the grid. The hidden richTextBox1 is MainForm's
    /// open-marker: it is emptied when the form closes.
    /// </summary>
    public class SAPDataForm : Form
    {
        private IContainer components;
        private MainForm _mainForm;
        private ImageList imageList1;
        private SplitContainer splitContainer1;
        public TreeView treeView1;
        public GenericDataGridView dataGridView1;
        public Label lblMonitorSet;
        public Label lblMonitor;
        public RichTextBox richTextBox1;

        public SAPDataForm(MainForm mainForm)
        {
            // Must be set before InitializeComponent, which passes it to the grid's constructor.
            _mainForm = mainForm;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            imageList1 = new ImageList(components);
            splitContainer1 = new SplitContainer();
            treeView1 = new TreeView();
            dataGridView1 = new GenericDataGridView(components, _mainForm);
            lblMonitorSet = new Label();
            lblMonitor = new Label();
            richTextBox1 = new RichTextBox();
            // Tree icons 0-8 (system, monitor set, monitor; plain and marked) are blank placeholders.
            for (int i = 0; i < 9; i++)
            {
                imageList1.Images.Add(new Bitmap(16, 16));
            }
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.SplitterDistance = 260;
            treeView1.Dock = DockStyle.Fill;
            treeView1.ImageList = imageList1;
            treeView1.Name = "treeView1";
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            lblMonitorSet.Dock = DockStyle.Top;
            lblMonitorSet.Name = "lblMonitorSet";
            lblMonitor.Dock = DockStyle.Top;
            lblMonitor.Name = "lblMonitor";
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.AllowUserToAddRows = false;
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Visible = false;
            splitContainer1.Panel1.Controls.Add(treeView1);
            splitContainer1.Panel2.Controls.Add(dataGridView1);
            splitContainer1.Panel2.Controls.Add(lblMonitor);
            splitContainer1.Panel2.Controls.Add(lblMonitorSet);
            ClientSize = new Size(960, 560);
            Controls.Add(splitContainer1);
            Controls.Add(richTextBox1);
            Name = "SAPDataForm";
            Text = "SAP Data";
            Activated += new EventHandler(SAPDataForm_Activated);
            Deactivate += new EventHandler(SAPDataForm_Deactivate);
            FormClosed += new FormClosedEventHandler(SAPDataForm_FormClosed);
        }

        private void SAPDataForm_Activated(object sender, EventArgs e)
        {
            _mainForm.SetEditToolStripMenuItem(true);
        }

        private void SAPDataForm_Deactivate(object sender, EventArgs e)
        {
            _mainForm.SetEditToolStripMenuItem(false);
        }

        /// <summary>
        /// Disables the Edit menu here as well, so it is off after closing whatever the activation
        /// events did.
        /// </summary>
        private void SAPDataForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            richTextBox1.Text = "";
            _mainForm.SetEditToolStripMenuItem(false);
        }

        /// <summary>
        /// Only monitor nodes carry a tag ("SAPId;MonitorSet;Monitor"); selecting one loads its MTEs.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // System and monitor set nodes end here, leaving CurrentNode and the grid as they
            // were.
            if (e.Node.Tag == null)
            {
                return;
            }
            _mainForm.CurrentNode = e.Node;
            _mainForm.SetData((string)e.Node.Tag);
        }
    }
}
