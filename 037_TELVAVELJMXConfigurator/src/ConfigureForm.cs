using System;
using System.Drawing;
using System.Windows.Forms;
using RT.JMX2SMCenter;

namespace TELVAVEL.JMX.Configurator
{
    /// <summary>
    /// MDI child editing the settings (property grid) and the JMX systems (grid; a new row adds a
    /// system, the Deleted box drops it on the next save). Any edit marks the configuration changed.
    /// </summary>
    public class ConfigureForm : Form
    {
        private MainForm _mainForm;
        private SplitContainer splitContainer1;
        private PropertyGrid propertyGrid1;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;

        public ConfigureForm(MainForm mainForm)
        {
            _mainForm = mainForm;
            splitContainer1 = new SplitContainer();
            propertyGrid1 = new PropertyGrid();
            dataGridView1 = new SystemsGridView();
            bindingSource1 = new BindingSource();
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.SplitterDistance = 300;
            propertyGrid1.Dock = DockStyle.Fill;
            propertyGrid1.SelectedObject = Configuration.Instance;
            propertyGrid1.PropertyValueChanged += delegate { _mainForm.ConfigChanged = true; };
            bindingSource1.DataSource = Configuration.Instance.ConfigurationJMXs;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.DataSource = bindingSource1;
            dataGridView1.CellValueChanged += delegate { _mainForm.ConfigChanged = true; };
            splitContainer1.Panel1.Controls.Add(propertyGrid1);
            splitContainer1.Panel2.Controls.Add(dataGridView1);
            ClientSize = new Size(760, 600);
            Controls.Add(splitContainer1);
            Name = "ConfigureForm";
            Text = "Configuration";
            // Mono's property grid raises no PropertyValueChanged for a system added in the
            // collection editor ("..."): the grid follows the list once the editor is closed.
            EventHandler idle = delegate
            {
                if (bindingSource1.Count != dataGridView1.RowCount - 1)
                    bindingSource1.ResetBindings(false);
            };
            Application.Idle += idle;
            FormClosed += delegate { Application.Idle -= idle; };
        }
    }
}
