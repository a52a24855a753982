/*
 * Shows a small dialog where the user picks one of three volume levels, kept as the codes 0, 1 and
 * 2 in the public volume field. The constructor takes the starting code, and adjustGUI checks the
 * matching button. Clicking a level button stores its code, rechecks the buttons and closes the
 * form. The close button or Escape closes it with volume left as passed in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SAWProtocol;

namespace SAW
{
    public class NewFormSelVolume : Form
    {
        /// <summary>
        /// Read by the caller once the form closes. The codes 0, 1 and 2 belong to bt_minus12,
        /// bt_minus6 and bt_zero, and any other value leaves no button checked.
        /// </summary>
        public int volume;

        private PictureAlpha pctrMainIcon;
        private Button btnClose;
        private Label lblMainTitle;
        private ButtonAlpha bt_zero;
        private ButtonAlpha bt_minus6;
        private ButtonAlpha bt_minus12;
        private IContainer components = null;
        
        public NewFormSelVolume(int volume)
        {
            InitializeComponent();

            this.volume = volume;
            adjustGUI();
        }

        private void adjustGUI()
        {
            bt_minus12.Checked = volume == 0;
            bt_minus6.Checked = volume == 1;
            bt_zero.Checked = volume == 2;
          
        }

        private void bt_minus12_Click(object sender, EventArgs e)
        {
            volume = 0;
            adjustGUI();
            Close();
        }

        private void bt_minus6_Click(object sender, EventArgs e)
        {
            volume = 1;
            adjustGUI();
            Close();
        }

        private void bt_zero_Click(object sender, EventArgs e)
        {
            volume = 2;
            adjustGUI();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
		    if(keyData == Keys.Escape)
		    {
		    	Close();
		        // Returning true marks the key as handled, so it goes no further.
		        return true;
		    }
		    return base.ProcessCmdKey(ref msg, keyData);
		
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewFormSelVolume));
            this.pctrMainIcon = new PictureAlpha();
            this.btnClose = new Button();
            this.lblMainTitle = new Label();
            this.bt_zero = new ButtonAlpha();
            this.bt_minus6 = new ButtonAlpha();
            this.bt_minus12 = new ButtonAlpha();
            this.SuspendLayout();
            // 
            // pctrMainIcon
            // 
            this.pctrMainIcon.Full = false;
            this.pctrMainIcon.Image = images.small_ico;
            this.pctrMainIcon.Location = new Point(2, 2);
            this.pctrMainIcon.Margin = new Padding(0);
            this.pctrMainIcon.Name = "pctrMainIcon";
            this.pctrMainIcon.Size = new Size(50, 42);
            this.pctrMainIcon.TabIndex = 35;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImage = images.x;
            this.btnClose.BackgroundImageLayout = ImageLayout.None;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(350, 14);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(30, 30);
            this.btnClose.TabIndex = 34;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.BackColor = Color.Transparent;
            this.lblMainTitle.Font = new Font("Calibri", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblMainTitle.Location = new Point(50, 9);
            this.lblMainTitle.Margin = new Padding(0);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new Size(300, 35);
            this.lblMainTitle.TabIndex = 33;
            this.lblMainTitle.Text = "Wybierz głośność";
            // 
            // bt_zero
            // 
            this.bt_zero.BackColor = Color.Transparent;
            this.bt_zero.Checked = false;
            this.bt_zero.Cursor = Cursors.Hand;
            this.bt_zero.Frame = ((Image)(resources.GetObject("bt_zero.Frame")));
            this.bt_zero.FrameEntered = ((Image)(resources.GetObject("bt_zero.FrameEntered")));
            this.bt_zero.Image = images.btn_zero_db;
            this.bt_zero.ImgChecked = ((Image)(resources.GetObject("bt_zero.ImgChecked")));
            this.bt_zero.ImgDisabled = ((Image)(resources.GetObject("bt_zero.ImgDisabled")));
            this.bt_zero.Location = new Point(258, 63);
            this.bt_zero.Margin = new Padding(0);
            this.bt_zero.Name = "bt_zero";
            this.bt_zero.OverX = 1;
            this.bt_zero.OverY = 1;
            this.bt_zero.Size = new Size(92, 92);
            this.bt_zero.TabIndex = 38;
            this.bt_zero.Click += new EventHandler(this.bt_zero_Click);
            // 
            // bt_minus6
            // 
            this.bt_minus6.BackColor = Color.Transparent;
            this.bt_minus6.Checked = false;
            this.bt_minus6.Cursor = Cursors.Hand;
            this.bt_minus6.Frame = ((Image)(resources.GetObject("bt_minus6.Frame")));
            this.bt_minus6.FrameEntered = ((Image)(resources.GetObject("bt_minus6.FrameEntered")));
            this.bt_minus6.Image = images.btn_minus_6db;
            this.bt_minus6.ImgChecked = ((Image)(resources.GetObject("bt_minus6.ImgChecked")));
            this.bt_minus6.ImgDisabled = ((Image)(resources.GetObject("bt_minus6.ImgDisabled")));
            this.bt_minus6.Location = new Point(147, 63);
            this.bt_minus6.Margin = new Padding(0);
            this.bt_minus6.Name = "bt_minus6";
            this.bt_minus6.OverX = 1;
            this.bt_minus6.OverY = 1;
            this.bt_minus6.Size = new Size(92, 92);
            this.bt_minus6.TabIndex = 37;
            this.bt_minus6.Click += new EventHandler(this.bt_minus6_Click);
            // 
            // bt_minus12
            // 
            this.bt_minus12.BackColor = Color.Transparent;
            this.bt_minus12.Checked = false;
            this.bt_minus12.Cursor = Cursors.Hand;
            this.bt_minus12.Frame = ((Image)(resources.GetObject("bt_minus12.Frame")));
            this.bt_minus12.FrameEntered = ((Image)(resources.GetObject("bt_minus12.FrameEntered")));
            this.bt_minus12.Image = images.btn_minus_12db;
            this.bt_minus12.ImgChecked = ((Image)(resources.GetObject("bt_minus12.ImgChecked")));
            this.bt_minus12.ImgDisabled = ((Image)(resources.GetObject("bt_minus12.ImgDisabled")));
            this.bt_minus12.Location = new Point(36, 63);
            this.bt_minus12.Margin = new Padding(0);
            this.bt_minus12.Name = "bt_minus12";
            this.bt_minus12.OverX = 1;
            this.bt_minus12.OverY = 1;
            this.bt_minus12.Size = new Size(92, 92);
            this.bt_minus12.TabIndex = 36;
            this.bt_minus12.Click += new EventHandler(this.bt_minus12_Click);
            // 
            // NewFormSelVolume
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = images.light_bkgnd;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(390, 169);
            this.ControlBox = false;
            this.Controls.Add(this.bt_zero);
            this.Controls.Add(this.bt_minus6);
            this.Controls.Add(this.bt_minus12);
            this.Controls.Add(this.pctrMainIcon);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMainTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "NewFormSelVolume";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
