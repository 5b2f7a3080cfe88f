/*
 * Builds a fixed-size About dialog in code: a label with the program name and the executing
 * assembly's version, and an OK button that closes the dialog.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TELVAVEL.ExternalObjectConfigurator
{
	/// <summary>
	/// Help - About: program name and version.
	/// </summary>
	public class AboutForm : Form
	{
		public AboutForm()
		{
			Label label = new Label();
			label.SetBounds(12, 12, 360, 40);
			label.Text = "ExternalObject Business Connector Configurator\nVersion " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
			Button ok = new Button();
			ok.SetBounds(150, 60, 80, 26);
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			this.Controls.AddRange(new Control[] { label, ok });
			// Enter presses OK, and OK closes the dialog because its DialogResult is set.
			this.AcceptButton = ok;
			this.ClientSize = new Size(384, 96);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Text = "About";
		}
	}
}
