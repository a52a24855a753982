/*
 * Paints a picture button in layers over whatever PictureAlpha's OnPaint draws. The frame is
 * chosen by a hover flag that the mouse enter and leave handlers keep. Every image setter, the
 * Checked and Text setters, hover changes and Enabled changes call Invalidate, so the next OnPaint
 * redraws from the current fields. OnPaint only reads these fields and changes none of them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SAW
{
    /// <summary>
    /// A picture button: over what PictureAlpha paints beneath it (the controls added with
    /// AddOver), its frame (FrameEntered while the mouse is over it), the image at OverX/OverY,
    /// ImgChecked over the image while Checked, ImgDisabled while not Enabled, and its text on top.
    /// Checked is set by the code only; a click does not change it.
    /// </summary>
    public class ButtonAlpha : PictureAlpha
    {
        private Image _image = null;
        private Image _frame = null;
        private Image _frameEntered = null;
        private Image _imgChecked = null;
        private Image _imgDisabled = null;
        private bool _checked = false;
        /// <summary>
        /// Hover flag, set by OnMouseEnter and cleared by OnMouseLeave. OnPaint uses it only to
        /// choose between FrameEntered and Frame.
        /// </summary>
        private bool _entered = false;

        public ButtonAlpha()
        {
            this.Name = "ButtonAlpha";
            // Default size is 92 by 92 pixels. The frame and the disabled overlay are stretched to
            // whatever size is set.
            this.Size = new Size(92, 92);
        }

        /// <summary>
        /// The button's own image, drawn at OverX/OverY; PictureAlpha's image stays empty.
        /// </summary>
        public new Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public Image Frame
        {
            get { return _frame; }
            set { _frame = value; Invalidate(); }
        }

        public Image FrameEntered
        {
            get { return _frameEntered; }
            set { _frameEntered = value; Invalidate(); }
        }

        public Image ImgChecked
        {
            get { return _imgChecked; }
            set { _imgChecked = value; Invalidate(); }
        }

        public Image ImgDisabled
        {
            get { return _imgDisabled; }
            set { _imgDisabled = value; Invalidate(); }
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; Invalidate(); }
        }

        /// <summary>
        /// Inset in pixels of Image and ImgChecked from each edge. With the 92x92 size and OverX =
        /// OverY = 10, both are drawn at (10,10) with a size of 72x72.
        /// </summary>
        public int OverX { set; get; }
        public int OverY { set; get; }

        /// <summary>
        /// These attributes show Text in the designer and let the designer save it. The setter
        /// repaints because OnPaint draws the text.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _entered = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _entered = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Repaints so the disabled overlay, the gray text and the frame choice follow the new
            // Enabled value.
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paints first, so every layer here goes over it. Later layers cover earlier
            // ones in this order: frame, image, check image, disabled overlay, text.
            base.OnPaint(pe);

            // FrameEntered is used only while hovered and enabled. Otherwise, or when FrameEntered
            // is null, Frame is used.
            Image frame = (_entered && Enabled && FrameEntered != null) ? FrameEntered : Frame;
            if (frame != null)
                pe.Graphics.DrawImage(frame, 0, 0, Width, Height);
            if (Image != null)
                pe.Graphics.DrawImage(Image, OverX, OverY, Width - 2 * OverX, Height - 2 * OverY);
            if (Checked && ImgChecked != null)
                pe.Graphics.DrawImage(ImgChecked, OverX, OverY, Width - 2 * OverX, Height - 2 * OverY);
            // The disabled overlay covers the whole button, including the check image. The text is
            // still drawn after it, in GrayText.
            if (!Enabled && ImgDisabled != null)
                pe.Graphics.DrawImage(ImgDisabled, 0, 0, Width, Height);

            if (!string.IsNullOrEmpty(Text))
            {
                // Text is centered both ways in the full button rectangle, and DrawString wraps
                // long text within the width.
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                Color color = Enabled ? ForeColor : SystemColors.GrayText;
                using (Brush brush = new SolidBrush(color))
                {
                    pe.Graphics.DrawString(Text, Font, brush, new RectangleF(0, 0, Width, Height), format);
                }
            }
        }
    }
}
