/*
 * Transparent image control that paints any registered overlapping controls first and then its
 * Image. The Image is drawn at natural size from the top-left corner, or stretched to fill the
 * control when Full is set. Controls passed to AddOver are redrawn into this control's surface on
 * each paint, so they stay visible where this control sits above them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SAW
{
    public class PictureAlpha : UserControl
    {
        private Image _image = null;
        private bool _full = false;

        /// <summary>
        /// Painted in the order added; nothing stops duplicates, and a control added twice is drawn
        /// twice. Offsets come from Left and Top, which line up only when both controls share a
        /// parent.
        /// </summary>
        private List<Control> overs = new List<Control>();

        private IContainer components = null;

        public PictureAlpha()
        {
            InitializeComponent();
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public bool Full
        {
            get { return _full; }
            set { _full = value; }
        }
        public void AddOver(Control cntl)
        {
            overs.Add(cntl);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Mono ignores WS_EX_TRANSPARENT, so there the parent's background is painted beneath.
            if (System.Type.GetType("Mono.Runtime") != null && Parent != null)
            {
                // Moves the origin so the parent's background at this control's spot lands at (0,
                // 0), then moves it back for the drawing that follows.
                pevent.Graphics.TranslateTransform(-Left, -Top);
                InvokePaintBackground(Parent, new PaintEventArgs(pevent.Graphics, new Rectangle(Left, Top, Width, Height)));
                pevent.Graphics.TranslateTransform(Left, Top);
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (!DesignMode)
            {
                foreach (Control c in overs)
                {
                    // Example: this control at (10, 20) and c at (40, 25) give transX 30 and
                    // transY 5, so c draws 30 right and 5 down, and the clip is shifted by (-30,
                    // -5) into c's own coordinates.
                    int transY = c.Top - this.Top;
                    int transX = c.Left - this.Left;

                    pe.Graphics.TranslateTransform(transX, transY);

                    Rectangle rect = pe.ClipRectangle;
                    rect.Offset(-transX, -transY);

                    PaintEventArgs peTemp = new PaintEventArgs(pe.Graphics, rect);

                    InvokePaintBackground(c, peTemp);
                    InvokePaint(c, peTemp);

                    // Undoing the shift leaves the origin clean for the next control and for
                    // Image.
                    pe.Graphics.TranslateTransform(-transX, -transY);
                }
            }

            if (Image != null)
            {
                if (Full && !DesignMode)
                    pe.Graphics.DrawImage(Image, 0, 0, Width, Height);
                else
                    pe.Graphics.DrawImage(Image, 0, 0, Image.Width, Image.Height);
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
            // PictureAlpha
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "PictureAlpha";
            this.Size = new Size(261, 122);
            this.ResumeLayout(false);
        }
    }
}
