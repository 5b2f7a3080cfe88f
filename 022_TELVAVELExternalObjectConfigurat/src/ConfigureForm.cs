/*
 * Binds the shared Configuration to one property grid and the selected system to another, with a
 * list box of the non-deleted systems between them. Adding creates a ConfigurationExt in both the
 * list box and Configuration.ConfigurationExts; deleting only flags the entry and removes it from
 * the list box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.ExternalObjectConfigurator
{
	/// <summary>
	/// MDI child editing Config.xml: the general settings and the list of external systems (add,
	/// delete, edit). Every change marks the configuration as changed, so File - Save writes it.
	/// richTextBox1 holds "1" while the window is open.
	/// </summary>
	public class ConfigureForm : Form
	{
		private MainForm _mainForm;
		private PropertyGrid propertyGridGeneral;
		private PropertyGrid propertyGridSystem;
		private ListBox listBoxSystems;
		private Button btnAdd;
		private Button btnDelete;
		public RichTextBox richTextBox1;

		public ConfigureForm(MainForm mainForm)
		{
			_mainForm = mainForm;
			InitializeComponent();
			propertyGridGeneral.SelectedObject = Configuration.Instance;
			foreach (ConfigurationExt item in Configuration.Instance.ConfigurationExts)
			{
				if (!item.Deleted)
					listBoxSystems.Items.Add(item);
			}
		}

		/// <summary>
		/// Both grids share this handler, so an edit in either one marks the configuration as
		/// changed.
		/// </summary>
		private void Changed(object sender, PropertyValueChangedEventArgs e)
		{
			_mainForm.ConfigChanged = true;
			listBoxSystems.Refresh();
		}

		private void listBoxSystems_SelectedIndexChanged(object sender, EventArgs e)
		{
			propertyGridSystem.SelectedObject = listBoxSystems.SelectedItem;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			ConfigurationExt item = new ConfigurationExt();
			// The count includes deleted entries: with three systems of which one is deleted, the
			// new one is named System 4.
			item.JazzeyName = "System " + (Configuration.Instance.ConfigurationExts.Count + 1);
			Configuration.Instance.ConfigurationExts.Add(item);
			listBoxSystems.SelectedIndex = listBoxSystems.Items.Add(item);
			_mainForm.ConfigChanged = true;
		}

		/// <summary>
		/// The system stays in the list, marked deleted, until Save leaves it out.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			ConfigurationExt item = listBoxSystems.SelectedItem as ConfigurationExt;
			if (item == null)
				return;
			item.Deleted = true;
			listBoxSystems.Items.Remove(item);
			propertyGridSystem.SelectedObject = null;
			_mainForm.ConfigChanged = true;
		}

		private void ConfigureForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Clearing the hidden text box marks the window as closed for MainForm.
			richTextBox1.Text = "";
		}

		private void InitializeComponent()
		{
			this.propertyGridGeneral = new PropertyGrid();
			this.propertyGridSystem = new PropertyGrid();
			this.listBoxSystems = new ListBox();
			this.btnAdd = new Button();
			this.btnDelete = new Button();
			this.richTextBox1 = new RichTextBox();
			this.propertyGridGeneral.SetBounds(8, 8, 420, 420);
			this.propertyGridGeneral.PropertyValueChanged += new PropertyValueChangedEventHandler(this.Changed);
			this.listBoxSystems.SetBounds(436, 8, 200, 380);
			this.listBoxSystems.SelectedIndexChanged += new EventHandler(this.listBoxSystems_SelectedIndexChanged);
			this.btnAdd.SetBounds(436, 396, 96, 28);
			this.btnAdd.Text = "&Add System";
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.btnDelete.SetBounds(540, 396, 96, 28);
			this.btnDelete.Text = "&Delete System";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			this.propertyGridSystem.SetBounds(644, 8, 420, 420);
			this.propertyGridSystem.PropertyValueChanged += new PropertyValueChangedEventHandler(this.Changed);
			this.richTextBox1.Visible = false;
			this.Controls.AddRange(new Control[] { this.propertyGridGeneral, this.listBoxSystems, this.btnAdd, this.btnDelete, this.propertyGridSystem, this.richTextBox1 });
			this.ClientSize = new Size(1072, 436);
			this.Text = "Configuration";
			this.FormClosing += new FormClosingEventHandler(this.ConfigureForm_FormClosing);
		}
	}
}
