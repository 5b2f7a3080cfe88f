using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.ExternalObjectConfigurator
{
	/// <summary>
	/// Holds a read-only view of the log file. Content is loaded by MainForm.
	/// </summary>
	public class LogfileForm : Form
	{
		public RichTextBox richTextBox1;

		public LogfileForm()
		{
			this.richTextBox1 = new RichTextBox();
			this.richTextBox1.Dock = DockStyle.Fill;
			this.Controls.Add(this.richTextBox1);
			this.ClientSize = new Size(662, 582);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Logfile";
			// An empty text tells MainForm to open a new window next time.
			this.FormClosing += delegate { this.richTextBox1.Text = ""; };
		}
	}
}
