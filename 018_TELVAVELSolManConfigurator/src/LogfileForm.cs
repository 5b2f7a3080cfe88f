using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// Holds a read-only view of the log file. Content is loaded by MainForm; the text is emptied
    /// on close, which MainForm reads as "closed".
    /// </summary>
    public class LogfileForm : Form
    {
        public RichTextBox richTextBox1;

        public LogfileForm()
        {
            richTextBox1 = new RichTextBox();
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.Name = "richTextBox1";
            ClientSize = new Size(662, 582);
            Controls.Add(richTextBox1);
            Name = "LogfileForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Logfile";
            FormClosed += delegate { richTextBox1.Text = ""; };
        }
    }
}
