/*
 * Builds a small fixed-size dialog asking whether to save a changed configuration, and its Yes and
 * No buttons carry the answer back as the form's DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.ExternalObjectConfigurator
{
	/// <summary>
	/// File - Exit with unsaved changes: Yes saves before exiting, No exits without saving.
	/// </summary>
	public class ExitForm : Form
	{
		public ExitForm()
		{
			Label label = new Label();
			label.SetBounds(12, 12, 300, 24);
			label.Text = "The configuration has changed. Save it?";
			Button yes = new Button();
			yes.SetBounds(60, 44, 80, 26);
			yes.Text = "&Yes";
			// When the form is shown with ShowDialog, a click closes it and returns Yes, so no
			// Click handler is needed.
			yes.DialogResult = DialogResult.Yes;
			Button no = new Button();
			no.SetBounds(170, 44, 80, 26);
			no.Text = "&No";
			no.DialogResult = DialogResult.No;
			this.Controls.AddRange(new Control[] { label, yes, no });
			this.ClientSize = new Size(320, 80);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Text = "Exit";
		}
	}
}
