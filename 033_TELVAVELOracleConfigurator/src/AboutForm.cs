/*
 * Builds a small, fixed-size About dialog entirely in code: a label with the configurator's name
 * and version above an OK button.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TELVAVEL.Oracle.Configurator
{
    public class AboutForm : Form
    {
        public AboutForm()
        {
            Label label = new Label();
            Button ok = new Button();
            // The version is read at run time from the executing assembly.
            label.Text = "Oracle2SMC Configurator\nVersion " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            label.Location = new Point(12, 12);
            label.Size = new Size(300, 40);
            ok.Text = "OK";
            // DialogResult.OK makes the button close a modal dialog, and AcceptButton lets Enter
            // do the same.
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(237, 60);
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(324, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "About";
        }
    }
}
