using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SAW
{
    /// <summary>
    /// A picture button: its frame (FrameEntered while the mouse is over it), the image at
    /// OverX/OverY, ImgChecked over the image while Checked, ImgDisabled while not Enabled, and its
    /// text on top. Checked is set by the code only; a click does not change it.
    /// </summary>
    public class ButtonAlpha : UserControl
    {
        private Image _image = null;
        private Image _frame = null;
        private Image _frameEntered = null;
        private Image _imgChecked = null;
        private Image _imgDisabled = null;
        private bool _checked = false;
        private bool _entered = false;

        /// <summary>
        /// Controls added with AddOver are redrawn underneath the button, inside this control.
        /// </summary>
        private List<Control> overs = new List<Control>();

        private IContainer components = null;

        public ButtonAlpha()
        {
            InitializeComponent();
        }

        public Image Image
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

        public int OverX { set; get; }
        public int OverY { set; get; }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        public void AddOver(Control cntl)
        {
            overs.Add(cntl);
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
            Invalidate();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Left empty so no background fill covers what lies beneath.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (!DesignMode)
            {
                // The same mapping as PictureAlpha: each control beneath is painted shifted into
                // this control's coordinates.
                foreach (Control c in overs)
                {
                    int transY = c.Top - this.Top;
                    int transX = c.Left - this.Left;

                    pe.Graphics.TranslateTransform(transX, transY);

                    Rectangle rect = pe.ClipRectangle;
                    rect.Offset(-transX, -transY);

                    PaintEventArgs peTemp = new PaintEventArgs(pe.Graphics, rect);

                    InvokePaintBackground(c, peTemp);
                    InvokePaint(c, peTemp);

                    pe.Graphics.TranslateTransform(-transX, -transY);
                }
            }

            Image frame = (_entered && Enabled && FrameEntered != null) ? FrameEntered : Frame;
            if (frame != null)
                pe.Graphics.DrawImage(frame, 0, 0, Width, Height);
            if (Image != null)
                pe.Graphics.DrawImage(Image, OverX, OverY, Width - 2 * OverX, Height - 2 * OverY);
            if (Checked && ImgChecked != null)
                pe.Graphics.DrawImage(ImgChecked, OverX, OverY, Width - 2 * OverX, Height - 2 * OverY);
            if (!Enabled && ImgDisabled != null)
                pe.Graphics.DrawImage(ImgDisabled, 0, 0, Width, Height);

            if (!string.IsNullOrEmpty(Text))
            {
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

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x00000020;  // WS_EX_TRANSPARENT
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ButtonAlpha
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ButtonAlpha";
            this.Size = new Size(92, 92);
            this.ResumeLayout(false);
        }
    }
}
