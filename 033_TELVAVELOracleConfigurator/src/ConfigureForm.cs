using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.Oracle.Configurator
{
    /// <summary>
    /// Edits the settings (Configuration) in a property grid and the Oracle systems in a table below;
    /// any change marks the configuration as changed, so Save and Exit write Config.xml.
    /// </summary>
    public class ConfigureForm : Form
    {
        private MainForm _mainForm;
        private SplitContainer splitContainer1;
        private PropertyGrid propertyGrid1;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        // Not shown; the main form reads its text as an "is open" marker ("" once closed).
        public RichTextBox richTextBox1;

        public ConfigureForm(MainForm mainForm)
        {
            _mainForm = mainForm;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            propertyGrid1 = new PropertyGrid();
            dataGridView1 = new SystemsGridView();
            bindingSource1 = new BindingSource();
            richTextBox1 = new RichTextBox();
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.SplitterDistance = 260;
            propertyGrid1.Dock = DockStyle.Fill;
            propertyGrid1.SelectedObject = Configuration.Instance;
            propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
            bindingSource1.DataSource = Configuration.Instance.ConfigurationOracles;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.DataSource = bindingSource1;
            dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
            dataGridView1.UserAddedRow += new DataGridViewRowEventHandler(dataGridView1_UserAddedRow);
            richTextBox1.Visible = false;
            splitContainer1.Panel1.Controls.Add(propertyGrid1);
            splitContainer1.Panel2.Controls.Add(dataGridView1);
            ClientSize = new Size(760, 560);
            Controls.Add(splitContainer1);
            Controls.Add(richTextBox1);
            Name = "ConfigureForm";
            Text = "Configuration";
            FormClosed += new FormClosedEventHandler(ConfigureForm_FormClosed);
            Application.Idle += new EventHandler(Application_Idle);
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            _mainForm.ConfigChanged = true;
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            _mainForm.ConfigChanged = true;
        }

        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            _mainForm.ConfigChanged = true;
        }

        private void ConfigureForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            richTextBox1.Text = "";
            Application.Idle -= new EventHandler(Application_Idle);
        }

        // Mono's property grid raises no PropertyValueChanged for a system added in the collection
        // editor ("..."): the grid and the changed flag follow the list once the editor is closed.
        private void Application_Idle(object sender, EventArgs e)
        {
            if (bindingSource1.Count != dataGridView1.RowCount - 1)
            {
                _mainForm.ConfigChanged = true;
                bindingSource1.ResetBindings(false);
            }
        }
    }
}
