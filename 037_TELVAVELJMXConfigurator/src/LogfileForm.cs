using System.Drawing;
using System.Windows.Forms;

namespace TELVAVEL.JMX.Configurator
{
    /// <summary>
    /// Read-only view of the log file; MainForm loads the text.
    /// </summary>
    public class LogfileForm : Form
    {
        public RichTextBox richTextBox1;

        public LogfileForm()
        {
            richTextBox1 = new RichTextBox();
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.ReadOnly = true;
            ClientSize = new Size(662, 582);
            Controls.Add(richTextBox1);
            Name = "LogfileForm";
            ShowIcon = false;
            Text = "Logfile";
        }
    }
}
