using System;
using System.Windows.Forms;

namespace SAW
{
    /// <summary>
    /// A picture check box. A click flips Checked_ before the Click handlers run, so they read the
    /// new state; setCheckButton() shows Checked_ (the check image when set).
    /// </summary>
    public class CheckBoxAlpha : PictureBox
    {
        public bool Checked_ = false;

        public CheckBoxAlpha()
        {
            SizeMode = PictureBoxSizeMode.StretchImage;
        }

        public void setCheckButton()
        {
            Image = Checked_ ? images.btn1_check : null;
        }

        protected override void OnClick(EventArgs e)
        {
            Checked_ = !Checked_;
            setCheckButton();
            base.OnClick(e);
        }
    }
}
