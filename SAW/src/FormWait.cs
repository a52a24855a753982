using System;
using System.Windows.Forms;

namespace SAW
{
    /// <summary>
    /// The modal box shown while the sounder is read or programmed. The main window writes the
    /// step into lblStatus, drives progressBarProgram and shows btnFinish at the end.
    /// </summary>
    public partial class FormWait : Form
    {
        public FormWait()
        {
            InitializeComponent();
            btnFinish.Text = Program.LanguageSET.GetString("btn_ok_text");
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
