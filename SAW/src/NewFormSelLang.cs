/*
 * A language picker dialog. It is built with the current culture code and, on load, marks the flag
 * button that matches that code. Each enabled flag button overwrites culture with its own code,
 * sets DialogResult to OK and closes. Escape and the close button close without setting OK, so
 * culture keeps the value it was given.
 */
using System;
using System.Windows.Forms;

namespace SAW
{
    public partial class NewFormSelLang : Form
    {
        /// <summary>
        /// Culture code in the "xx-YY" form. It holds the starting code and, after an OK close, the
        /// picked code.
        /// </summary>
        public string culture;

        /// <summary>
        /// Only stores the code; marking the matching button is left to the Load handler.
        /// </summary>
        public NewFormSelLang(string culture)
        {
            this.culture = culture;
            InitializeComponent();
            this.Focus();
        }

        private void NewFormSelLang_Load(object sender, EventArgs e)
        {
            // The ro-RO and hu-HU buttons are disabled on every load, so clicks on them do
            // nothing, though a matching culture still sets Checked.
            bt_ro_RO.Enabled = false;
            bt_hu_HU.Enabled = false;

            // Exact, case-sensitive match: an unlisted code or null leaves every button unchecked.
            switch(culture)
            {
                case "pl-PL":
                    bt_pl_PL.Checked = true;
                    break;
                case "en-GB":
                    bt_en_GB.Checked = true;
                    break;
                case "en-US":
                    bt_en_US.Checked = true;
                    break;
                case "ru-RU":
                    bt_ru_RU.Checked = true;
                    break;
                case "it-IT":
                    bt_it_IT.Checked = true;
                    break;
                case "fr-FR":
                    bt_fr_FR.Checked = true;
                    break;
                case "de-DE":
                    bt_de_DE.Checked = true;
                    break;
                case "ro-RO":
                    bt_ro_RO.Checked = true;
                    break;
                case "hu-HU":
                    bt_hu_HU.Checked = true;
                    break;
            }
            // Keeps the title bar without its system buttons, matching the designer setting.
            this.ControlBox = false;
        }

        /// <summary>
        /// Culture is set before Close, so it already holds the new code when the OK result is
        /// seen.
        /// </summary>
        private void bt_en_GB_Click(object sender, EventArgs e)
        {
            culture = "en-GB";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_en_US_Click(object sender, EventArgs e)
        {
            culture = "en-US";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_ru_RU_Click(object sender, EventArgs e)
        {
            culture = "ru-RU";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_it_IT_Click(object sender, EventArgs e)
        {
            culture = "it-IT";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_fr_FR_Click(object sender, EventArgs e)
        {
            culture = "fr-FR";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_pl_PL_Click(object sender, EventArgs e)
        {
            culture = "pl-PL";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returning true consumes the Escape key; the dialog closes without an OK result.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Same outcome as Escape: no OK result, and culture is left unchanged.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_de_DE_Click(object sender, EventArgs e)
        {
            culture = "de-DE";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Unreachable by a mouse click while Load keeps this button disabled.
        /// </summary>
        private void bt_ro_RO_Click(object sender, EventArgs e)
        {
            culture = "ro-RO";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_hu_HU_Click(object sender, EventArgs e)
        {
            culture = "hu-HU";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
