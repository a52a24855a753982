/*
 * Transparent user control that draws only a partly transparent outline. The outline is a
 * rectangle with its lower-left part cut away, leaving a bottom edge btWidth pixels long at the
 * right, a slanted edge, and a shelf btHeight pixels above the bottom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SAW
{
    public class PanelAlpha : UserControl
    {
        public int btHeight { set; get; }
        public int btWidth { set; get; }
        public int lnWidth { set; get; }

        private IContainer components = null;

        public PanelAlpha()
        {

            btHeight = 100;
            btWidth = 440;
            lnWidth = 2;

            InitializeComponent();


        }

        private void PanelAlpha_Load(object sender, EventArgs e)
        {

        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float w = lnWidth + 0.0F;
            Pen pen = new Pen(Color.FromArgb(150, 0x0A, 0x1E, 0x0A), w);
            // Insetting by the full pen width keeps the right and bottom strokes inside the
            // control. For Width 600, Height 300 and lnWidth 2, x is 598 and y is 298; the bottom
            // edge runs from 598 to 158, slants 20 pixels left up to (138, 198), then runs to the
            // left side.
            float x = Width - w;
            float y = Height - w;
            float cor = 20;

            g.DrawLine(pen, 0, 0, x, 0);
            g.DrawLine(pen, x, 0, x, y);
            g.DrawLine(pen, x, y, x - btWidth, y);
            g.DrawLine(pen, x - btWidth, y, x - btWidth - cor, y - btHeight);
            g.DrawLine(pen, x - btWidth - cor, y - btHeight, 0, y - btHeight);
            g.DrawLine(pen, 0, y - btHeight, 0, 0);
            // A new pen is made on every paint, so it is released here each time.
            pen.Dispose();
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
            // PanelAlpha
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "PanelAlpha";
            this.Size = new Size(388, 290);
            this.Load += new EventHandler(this.PanelAlpha_Load);
            this.ResumeLayout(false);
        }
    }
}
