using System;
using System.Windows.Forms;

namespace SAW
{
    /// <summary>
    /// The modal "detect the sounder" box. Once shown it connects the main window's protocol; when
    /// the sounder is found it says so and closes. When it is not, one button tries again and one
    /// closes to work offline. Opened with wait true it keeps trying on a timer instead.
    /// </summary>
    public partial class FormConnect : Form
    {
        private bool wait;

        public FormConnect()
        {
            InitializeComponent();
            btnSearch.Text = Program.LanguageSET.GetString("btn_connection_search_text");
            btnOffline.Text = Program.LanguageSET.GetString("message_work_offline");
        }

        /// <summary>
        /// Connects Program.MainRef.CP and tells whether the sounder was found.
        /// </summary>
        public static bool Connect()
        {
            return Program.MainRef.CP.Connect();
        }

        public DialogResult ShowDialog(bool wait)
        {
            this.wait = wait;
            return ShowDialog();
        }

        private void FormConnect_Shown(object sender, EventArgs e)
        {
            tryConnect();
        }

        private void tryConnect()
        {
            btnSearch.Visible = false;
            lblStatus.Text = Program.LanguageSET.GetString(wait ? "btn_connection_wait_text" : "btn_connection_search_text");
            Refresh();
            if (Connect())
            {
                tmrRetry.Enabled = false;
                lblStatus.Text = Program.LanguageSET.GetString("message_connected");
                btnOffline.Visible = false;
                tmrClose.Enabled = true;
            }
            else if (wait)
            {
                tmrRetry.Enabled = true;
            }
            else
            {
                btnSearch.Visible = true;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            tryConnect();
        }

        private void btnOffline_Click(object sender, EventArgs e)
        {
            tmrRetry.Enabled = false;
            Close();
        }

        private void tmrRetry_Tick(object sender, EventArgs e)
        {
            tmrRetry.Enabled = false;
            tryConnect();
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            tmrClose.Enabled = false;
            Close();
        }
    }
}
