/*
 * Builds a fixed-size Yes/No dialog in code. Each button's DialogResult ends a ShowDialog call
 * with that answer.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.Oracle.Configurator
{
    /// <summary> asks on exit whether the changed configuration is saved (Yes) or dropped (No) </summary>
    public class ExitForm : Form
    {
        public ExitForm()
        {
            Label label = new Label();
            Button yes = new Button();
            Button no = new Button();
            label.Text = "The configuration has changed. Save the changes?";
            label.Location = new Point(12, 12);
            label.Size = new Size(300, 30);
            yes.Text = "Yes";
            yes.DialogResult = DialogResult.Yes;
            yes.Location = new Point(156, 50);
            no.Text = "No";
            no.DialogResult = DialogResult.No;
            no.Location = new Point(237, 50);
            Controls.Add(label);
            Controls.Add(yes);
            Controls.Add(no);
            // Enter presses Yes and Escape presses No, so the keyboard gives the same two answers
            // as the buttons.
            AcceptButton = yes;
            CancelButton = no;
            // Sized to the layout: No starts at x 237 and, with the default button width of 75,
            // ends at 312. That is the label's right edge (12 + 300).
            ClientSize = new Size(324, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "Exit";
        }
    }
}
