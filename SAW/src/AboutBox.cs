/*
 * Sets the window title, the label texts and the button text from Program.LanguageSET when the
 * dialog is built. The OK button's click handler closes the form.
 */
using System;
using System.Windows.Forms;

namespace SAW
{
    /// <summary>
    /// What the program is, its version and copyright.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // These lines must follow InitializeComponent, because that call creates the labels
            // and the button whose Text they set.
            Text = Program.LanguageSET.GetString("text_aboutformtitle_text");
            // The product line joins the localized name, " v" and Tools.getVersion().
            lblProduct.Text = Program.LanguageSET.GetString("lbl_configurator_saw_sab") + " v" + Tools.getVersion();
            lblAbout.Text = Program.LanguageSET.GetString("text_programabout_text");
            lblDescription.Text = Program.LanguageSET.GetString("lbl_programdescription_text");
            lblCopyright.Text = Program.LanguageSET.GetString("lbl_copyright_text");
            btnOk.Text = Program.LanguageSET.GetString("btn_ok_text");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
