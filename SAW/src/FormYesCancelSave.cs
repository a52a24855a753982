using System;
using System.Windows.Forms;

namespace SAW
{
    /// <summary>
    /// Asks what to do with unsaved changes: save them, go on without saving, or cancel. Closing
    /// the box any other way counts as cancel.
    /// </summary>
    public partial class FormYesCancelSave : Form
    {
        private enum Choice { CANCEL, SAVE, NO_SAVE }

        private Choice choice = Choice.CANCEL;

        public FormYesCancelSave(string msg)
        {
            InitializeComponent();
            lblMessage.Text = msg;
            btnSave.Text = Program.LanguageSET.GetString("btn_save_text");
            btnOk.Text = Program.LanguageSET.GetString("btn_ok_text");
            btnCancel.Text = Program.LanguageSET.GetString("btn_cancel_text");
        }

        public bool isSave()
        {
            return choice == Choice.SAVE;
        }

        public bool isCancel()
        {
            return choice == Choice.CANCEL;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            choice = Choice.SAVE;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            choice = Choice.NO_SAVE;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            choice = Choice.CANCEL;
            Close();
        }
    }
}
