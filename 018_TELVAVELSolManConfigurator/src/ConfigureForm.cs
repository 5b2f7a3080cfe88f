using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// MDI child editing the settings (property grid) and the SAP systems (grid; a new row adds a
    /// system, the Deleted box drops it on the next save). Any edit marks the configuration changed
    /// so that File Save and Exit write Config.xml.
    /// </summary>
    public class ConfigureForm : Form
    {
        private MainForm _mainForm;
        private SplitContainer splitContainer1;
        private PropertyGrid propertyGrid1;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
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
            splitContainer1.SplitterDistance = 300;
            propertyGrid1.Dock = DockStyle.Fill;
            propertyGrid1.Name = "propertyGrid1";
            propertyGrid1.SelectedObject = Configuration.Instance;
            propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
            bindingSource1.DataSource = Configuration.Instance.ConfigurationSAPs;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.DataSource = bindingSource1;
            dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Visible = false;
            splitContainer1.Panel1.Controls.Add(propertyGrid1);
            splitContainer1.Panel2.Controls.Add(dataGridView1);
            ClientSize = new Size(760, 600);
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
