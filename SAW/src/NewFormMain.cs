/*
 * Gives a borderless-looking main window that can be dragged, and a language picker. The designer
 * wires evtMouseDown, evtMouseMove and evtMouseUp to the title, the logos, the status line and the
 * form itself, so pressing on any of them and moving drags the window. On load the control box is
 * removed, the buttons are registered through AddOver, the flag image is matched to the current
 * culture, and the shadow panel is hidden. While the language dialog is open, panelShadow covers
 * the form. Choosing OK there changes the thread culture and refreshes the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace SAW
{
    public partial class NewFormMain : Form
    {
        /// <summary>
        /// mouse_x and mouse_y hold the cursor's last screen position during a drag.
        /// </summary>
        private int mouse_x;

        private int mouse_y;
        /// <summary>
        /// Set on press and cleared on release, so evtMouseMove moves the form only while a button
        /// is held.
        /// </summary>
        private bool mouse_down = false;

        /// <summary>
        /// offset_x and offset_y hold the cursor's distance from the form's desktop origin, taken
        /// at press time.
        /// </summary>
        private int offset_x;

        private int offset_y;

        public NewFormMain()
        {
            InitializeComponent();
        }
        #region Here is calling all overs 
        /// <summary>
        /// Every button is registered with the form. The volume, voice, tone, language and amplify
        /// buttons are also registered with pctrLogoTop.
        /// </summary>
        private void setOvers()
        {
            btnNewDocument.AddOver(this);
            btnOpenDocument.AddOver(this);
            btnSaveDocument.AddOver(this);
            btnVolume.AddOver(this);
            btnVolume.AddOver(pctrLogoTop);
            btnVoice.AddOver(this);
            btnVoice.AddOver(pctrLogoTop);
            btnTone.AddOver(this);
            btnTone.AddOver(pctrLogoTop);
            btnLang.AddOver(this);
            btnLang.AddOver(pctrLogoTop);
            btnAmplify.AddOver(this);
            btnAmplify.AddOver(pctrLogoTop);
        }
        #endregion
        private void NewFormMain_Load(object sender, EventArgs e)
        {
            this.ControlBox = false;
            setOvers();
            adjustGUI();
            backShadow();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            labelDebug.Text = this.BackgroundImage.Size.ToString();
        }

        private void labelDebug_Click(object sender, EventArgs e)
        {
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void btnAmplify_Click(object sender, EventArgs e)
        {
            MessageBox.Show("xxxxxx: " + btnAmplify.Checked.ToString());
        }

        private void btnLang_Click(object sender, EventArgs e)
        {
            NewFormSelLang fm = new NewFormSelLang(Thread.CurrentThread.CurrentCulture.Name);
            // Aligns the dialog's right edge with btnLang's right edge. For example, with the form
            // at Left 100, btnLang at 998 with width 92, and a 300-wide dialog, this gives 100 +
            // 998 + 92 - 300 = 890.
            fm.Left = this.Left + btnLang.Left + btnLang.Width - fm.Width;
            fm.Top = this.Top + btnLang.Top;
            makeShadow();
            // The shadow is removed after the dialog closes whatever its result. The culture
            // changes only on OK.
            if (fm.ShowDialog(this) == DialogResult.OK)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(fm.culture);
                adjustGUI();
            }
            backShadow();
            fm.Dispose();
        }

        private void btnLang_Load(object sender, EventArgs e)
        {

        }

        private void evtMouseDown(object sender, MouseEventArgs e)
        {
            mouse_down = true;
            // For example, with the cursor at X 500 and the form at 200, the offset is 300. Moving
            // the cursor to 550 then places the form at 250.
            offset_x = Control.MousePosition.X - this.DesktopLocation.X;
            offset_y = Control.MousePosition.Y - this.DesktopLocation.Y;
        }

        private void evtMouseUp(object sender, MouseEventArgs e)
        {
            mouse_down = false;
        }

        private void evtMouseMove(object sender, MouseEventArgs e)
        {
            if (mouse_down == true)
            {
                mouse_x = Control.MousePosition.X;
                mouse_y = Control.MousePosition.Y;
                this.SetDesktopLocation(mouse_x - offset_x, mouse_y - offset_y);
            }
        }
        #region GUI preparing

        void reloadLang()
        {

        }

        void adjustGUILang()
        {
            // Culture names not listed here leave the current flag image unchanged.
            switch (Thread.CurrentThread.CurrentCulture.Name)
            {
                case "pl-PL": btnLang.Image = images.btn1_f_poland;
                    break;
                case "en-GB": btnLang.Image = images.btn1_f_ukingdom;
                    break;
                case "en-US": btnLang.Image = images.btn1_f_usa;
                    break;
                case "ru-RU": btnLang.Image = images.btn1_f_russia;
                    break;
                case "it-IT": btnLang.Image = images.btn1_f_italy;
                    break;
                case "fr-FR": btnLang.Image = images.btn1_f_france;
                    break;
                case "de-DE": btnLang.Image = images.btn1_f_germany;
                    break;
            }
        }

        void adjustGUI()
        {
            adjustGUILang();
        }
        #endregion
        #region SHADOW for overlap windows
        void makeShadow()
        {
            // Stretches the shadow panel over the whole form, using the form's outer Width and
            // Height.
            panelShadow.Left = 0;
            panelShadow.Top = 0;
            panelShadow.Width = this.Width;
            panelShadow.Height = this.Height;
            panelShadow.Visible = true;
        }
        /// <summary>
        /// Shrinks the panel to zero size and hides it. Load calls this too, so the 32×32 panel
        /// placed by the designer never shows.
        /// </summary>
        void backShadow()
        {
            panelShadow.Left = 0;
            panelShadow.Top = 0;
            panelShadow.Width = 0;
            panelShadow.Height = 0;
            panelShadow.Visible = false;
        }

        #endregion
    }
}
