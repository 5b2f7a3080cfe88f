using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.ExternalObjectConfigurator
{
	/// <summary>
	/// MDI child showing the external systems (tree, tag "name;id") and, for the selected system,
	/// its states and their mapping (grid). MainForm fills both; richTextBox1 holds "1" while the
	/// window is open.
	/// </summary>
	public class ExtDataForm : Form
	{
		private MainForm _mainForm;
		private ImageList imageList1;
		private SplitContainer splitContainer1;
		private ContextMenuStrip contextMenuStrip1;
		public TreeView treeView1;
		public GenericDataGridView dataGridView1;
		public Label lblSystem;
		public RichTextBox richTextBox1;

		public ExtDataForm(MainForm mainForm)
		{
			_mainForm = mainForm;
			InitializeComponent();
		}

		/// <summary>
		/// Choosing a system loads its states from the external web service.
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			_mainForm.CurrentNode = e.Node;
			_mainForm.SetData(e.Node.Tag.ToString());
			_mainForm.SetEditToolStripMenuItem(true);
		}

		/// <summary>
		/// The selected rows' "Service/Agent" pairs become default selections; rows without a
		/// mapped property are refused.
		/// </summary>
		private void addToDefaultSelection_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow row in dataGridView1.SelectedRows)
			{
				Monitoring monitoring = (Monitoring)row.DataBoundItem;
				string key = monitoring.Service + "/" + monitoring.Agent;
				if (monitoring.NMPropertyId == 0)
				{
					MessageBox.Show("Please Select a NMPropertyId first!", "Add Default Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else if (!_mainForm.DefaultSelectionList.ContainsKey(key))
				{
					DefaultSelection defaultSelection = new DefaultSelection();
					defaultSelection.Service = monitoring.Service;
					defaultSelection.Agent = monitoring.Agent;
					defaultSelection.Selection = true;
					_mainForm.DefaultSelectionList.Add(key, defaultSelection);
					monitoring.DefaultSelection = true;
					monitoring.Selection = true;
				}
			}
			dataGridView1.Refresh();
		}

		private void removeFromDefaultSelection_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow row in dataGridView1.SelectedRows)
			{
				Monitoring monitoring = (Monitoring)row.DataBoundItem;
				_mainForm.DefaultSelectionList.Remove(monitoring.Service + "/" + monitoring.Agent);
				monitoring.DefaultSelection = false;
			}
			dataGridView1.Refresh();
		}

		private void ExtDataForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			richTextBox1.Text = "";
			_mainForm.SetEditToolStripMenuItem(false);
		}

		private void InitializeComponent()
		{
			this.imageList1 = new ImageList();
			// Blank placeholders for the tree icons 0 to 8 (MainForm.NodeSelect/NodeDeSelect).
			for (int i = 0; i < 9; i++)
				this.imageList1.Images.Add(new Bitmap(16, 16));
			this.splitContainer1 = new SplitContainer();
			this.treeView1 = new TreeView();
			this.lblSystem = new Label();
			this.dataGridView1 = new GenericDataGridView(new System.ComponentModel.Container(), _mainForm);
			this.richTextBox1 = new RichTextBox();
			this.contextMenuStrip1 = new ContextMenuStrip();
			this.contextMenuStrip1.Items.Add("Add to Default Selection", null, new EventHandler(this.addToDefaultSelection_Click));
			this.contextMenuStrip1.Items.Add("Remove from Default Selection", null, new EventHandler(this.removeFromDefaultSelection_Click));
			this.treeView1.Dock = DockStyle.Fill;
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			this.lblSystem.Dock = DockStyle.Top;
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
			this.dataGridView1.AllowUserToAddRows = false;
			this.richTextBox1.Visible = false;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.Add(this.treeView1);
			this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
			this.splitContainer1.Panel2.Controls.Add(this.lblSystem);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.richTextBox1);
			this.ClientSize = new Size(900, 500);
			// set once sized: Mono clamps a distance beyond the default 150 px width and then scales it with the form
			this.splitContainer1.SplitterDistance = 200;
			this.Text = "External Data";
			this.FormClosing += new FormClosingEventHandler(this.ExtDataForm_FormClosing);
		}
	}
}
