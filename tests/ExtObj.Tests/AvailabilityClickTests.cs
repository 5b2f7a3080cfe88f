/*
 * Clicks the NMAvailability check box of the CPU row twice in the configurator's data grid. Each
 * click must toggle the cell, and ending the edit must write the value and the matching property
 * id into the Monitoring row.
 */
using System;
using System.Windows.Forms;
using TELVAVEL.ExternalObjectConfigurator;
using Xunit;

namespace ExtObj.Tests
{
    /// <summary>022's grid: one click on the NMAvailability box toggles it and sets the NM property.</summary>
    public class AvailabilityClickTests : IDisposable
    {
        /// <summary>
        /// Captured once when the type is initialised, before any test repoints it, so Dispose can
        /// restore it.
        /// </summary>
        static readonly string OriginalBase = AppDomain.CurrentDomain.BaseDirectory;
        MainForm _form;

        public void Dispose()
        {
            if (_form != null) _form.Dispose();
            Fixture.SetBaseDirectory(OriginalBase);
        }

        [Fact]
        public void ClickAvailabilityBox_TogglesItAndSetsOperationStatus()
        {
            Fixture.StartJazzey();
            // The base directory is pointed at a temp install folder before MainForm is built, so
            // the form works on that folder's files.
            Fixture.SetBaseDirectory(Fixture.InstallDir(Fixture.Config()));
            Fixture.AnswerMessageBoxes();
            _form = new MainForm();
            _form.Show();
            Fixture.Click(_form, "dataFromJazzeyWebserviceToolStripMenuItem_Click");
            ExtDataForm data = (ExtDataForm)Fixture.Field(_form, "_extDataForm");
            data.treeView1.SelectedNode = data.treeView1.Nodes[0];
            GenericDataGridView grid = data.dataGridView1;
            Monitoring cpu = _form.LocalMonitoringList.Find(m => m.Service == "CPU/Utilization");
            int row = _form.LocalMonitoringList.IndexOf(cpu);
            foreach (bool expected in new bool[] { true, false })
            {
                // a mouse click on the box's content, as the grid raises it
                grid.CurrentCell = grid["NMAvailability", row];
                Fixture.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row));
                // The edited value changes on the click alone, while the Monitoring row changes
                // only after EndEdit commits it.
                Assert.Equal(expected, grid.CurrentCell.EditedFormattedValue);
                grid.EndEdit();
                Assert.Equal(expected, cpu.NMAvailability);
                Assert.Equal(expected ? 14 : 0, cpu.NMPropertyId);
            }
        }
    }
}
