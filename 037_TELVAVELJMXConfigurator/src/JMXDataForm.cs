/*
 * Builds an MDI child with a tree in the left panel, and a label above a grid in the right panel.
 * Selecting a node whose Tag is set passes that string to MainForm.SetData. The grid receives the
 * same MainForm in its constructor. The tree, label and grid are public fields, so code outside
 * the form can fill them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.JMX.Configurator
{
    /// <summary>
    /// MDI child with the MBean tree of the JMX systems (system, domain, MBean, AJP connector) and
    /// the grid of the selected MBean's attributes. Selecting a tree node hands its Tag to
    /// MainForm.SetData.
    /// </summary>
    public class JMXDataForm : Form
    {
        private MainForm _mainForm;
        public SplitContainer splitContainer1;
        public TreeView treeView1;
        public GenericDataGridView dataGridView1;
        public Label lblSystem;

        public JMXDataForm(MainForm mainForm)
        {
            _mainForm = mainForm;
            splitContainer1 = new SplitContainer();
            treeView1 = new TreeView();
            lblSystem = new Label();
            dataGridView1 = new GenericDataGridView(new System.ComponentModel.Container(), mainForm);
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.SplitterDistance = 300;
            treeView1.Dock = DockStyle.Fill;
            treeView1.Name = "treeView1";
            // Keeps the selected node highlighted while focus is in the grid, so the user can see
            // which node the grid belongs to.
            treeView1.HideSelection = false;
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            lblSystem.Dock = DockStyle.Top;
            lblSystem.Name = "lblSystem";
            lblSystem.Height = 20;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.AutoGenerateColumns = true;
            // Users can neither add nor delete rows, so the grid only holds the rows that are
            // loaded into it.
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            // The column names are passed as one comma-separated string in this order.
            dataGridView1.DataColumns = "Selection,Value,NMAvailability,AvailabilityValue,System,ObjectName,Description,Attribute,AttributeType,NMNode,NMMOT,NMMO,NMProperty,NMPropertyId";
            splitContainer1.Panel1.Controls.Add(treeView1);
            splitContainer1.Panel2.Controls.Add(dataGridView1);
            // The label is added after the Fill-docked grid, so it is docked first and takes the
            // top strip, and the grid fills the rest below it. Reversing the two Add calls would
            // put the grid under the label.
            splitContainer1.Panel2.Controls.Add(lblSystem);
            ClientSize = new Size(1000, 600);
            Controls.Add(splitContainer1);
            Name = "JMXDataForm";
            Text = "JMX Data";
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A node with a null Tag changes nothing, and the grid keeps its old rows. Any
            // non-null Tag is cast to string, so a Tag of another type throws
            // InvalidCastException.
            if (e.Node.Tag != null)
                _mainForm.SetData((string)e.Node.Tag);
        }
    }
}
