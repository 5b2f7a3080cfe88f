using System.Windows.Forms;

namespace TELVAVEL.Oracle.Configurator
{
    public partial class LogfileForm : Form
    {
        /// <summary>
        /// Holds a read-only view of the log file. Content is loaded by MainForm.
        /// </summary>
        public LogfileForm()
        {
            InitializeComponent();
            // MainForm takes an empty text for a closed window and opens a new one
            FormClosed += delegate { richTextBox1.Text = ""; };
        }
    }
}
