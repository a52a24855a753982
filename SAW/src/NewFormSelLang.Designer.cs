namespace SAW
{
    partial class NewFormSelLang
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewFormSelLang));
            this.bt_de_DE = new SAW.ButtonAlpha();
            this.bt_fr_FR = new SAW.ButtonAlpha();
            this.bt_ru_RU = new SAW.ButtonAlpha();
            this.bt_it_IT = new SAW.ButtonAlpha();
            this.bt_en_US = new SAW.ButtonAlpha();
            this.bt_en_GB = new SAW.ButtonAlpha();
            this.bt_pl_PL = new SAW.ButtonAlpha();
            this.pctrMainIcon = new SAW.PictureAlpha();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblMainTitle = new System.Windows.Forms.Label();
            this.bt_ro_RO = new SAW.ButtonAlpha();
            this.bt_hu_HU = new SAW.ButtonAlpha();
            this.SuspendLayout();
            // 
            // bt_de_DE
            // 
            this.bt_de_DE.BackColor = System.Drawing.Color.Transparent;
            this.bt_de_DE.Checked = false;
            this.bt_de_DE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_de_DE.Frame = ((System.Drawing.Image)(resources.GetObject("bt_de_DE.Frame")));
            this.bt_de_DE.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_de_DE.FrameEntered")));
            this.bt_de_DE.Image = global::SAW.images.btn1_f_germany;
            this.bt_de_DE.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_de_DE.ImgChecked")));
            this.bt_de_DE.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_de_DE.ImgDisabled")));
            this.bt_de_DE.Location = new System.Drawing.Point(244, 151);
            this.bt_de_DE.Margin = new System.Windows.Forms.Padding(0);
            this.bt_de_DE.Name = "bt_de_DE";
            this.bt_de_DE.OverX = 1;
            this.bt_de_DE.OverY = 1;
            this.bt_de_DE.Size = new System.Drawing.Size(92, 92);
            this.bt_de_DE.TabIndex = 6;
            this.bt_de_DE.Click += new System.EventHandler(this.bt_de_DE_Click);
            // 
            // bt_fr_FR
            // 
            this.bt_fr_FR.BackColor = System.Drawing.Color.Transparent;
            this.bt_fr_FR.Checked = false;
            this.bt_fr_FR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_fr_FR.Frame = ((System.Drawing.Image)(resources.GetObject("bt_fr_FR.Frame")));
            this.bt_fr_FR.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_fr_FR.FrameEntered")));
            this.bt_fr_FR.Image = global::SAW.images.btn1_f_france;
            this.bt_fr_FR.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_fr_FR.ImgChecked")));
            this.bt_fr_FR.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_fr_FR.ImgDisabled")));
            this.bt_fr_FR.Location = new System.Drawing.Point(133, 151);
            this.bt_fr_FR.Margin = new System.Windows.Forms.Padding(0);
            this.bt_fr_FR.Name = "bt_fr_FR";
            this.bt_fr_FR.OverX = 1;
            this.bt_fr_FR.OverY = 1;
            this.bt_fr_FR.Size = new System.Drawing.Size(92, 92);
            this.bt_fr_FR.TabIndex = 5;
            this.bt_fr_FR.Click += new System.EventHandler(this.bt_fr_FR_Click);
            // 
            // bt_ru_RU
            // 
            this.bt_ru_RU.BackColor = System.Drawing.Color.Transparent;
            this.bt_ru_RU.Checked = false;
            this.bt_ru_RU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ru_RU.Frame = ((System.Drawing.Image)(resources.GetObject("bt_ru_RU.Frame")));
            this.bt_ru_RU.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_ru_RU.FrameEntered")));
            this.bt_ru_RU.Image = global::SAW.images.btn1_f_russia;
            this.bt_ru_RU.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_ru_RU.ImgChecked")));
            this.bt_ru_RU.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_ru_RU.ImgDisabled")));
            this.bt_ru_RU.Location = new System.Drawing.Point(355, 58);
            this.bt_ru_RU.Margin = new System.Windows.Forms.Padding(0);
            this.bt_ru_RU.Name = "bt_ru_RU";
            this.bt_ru_RU.OverX = 1;
            this.bt_ru_RU.OverY = 1;
            this.bt_ru_RU.Size = new System.Drawing.Size(92, 92);
            this.bt_ru_RU.TabIndex = 3;
            this.bt_ru_RU.Click += new System.EventHandler(this.bt_ru_RU_Click);
            // 
            // bt_it_IT
            // 
            this.bt_it_IT.BackColor = System.Drawing.Color.Transparent;
            this.bt_it_IT.Checked = false;
            this.bt_it_IT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_it_IT.Frame = ((System.Drawing.Image)(resources.GetObject("bt_it_IT.Frame")));
            this.bt_it_IT.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_it_IT.FrameEntered")));
            this.bt_it_IT.Image = global::SAW.images.btn1_f_italy;
            this.bt_it_IT.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_it_IT.ImgChecked")));
            this.bt_it_IT.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_it_IT.ImgDisabled")));
            this.bt_it_IT.Location = new System.Drawing.Point(22, 151);
            this.bt_it_IT.Margin = new System.Windows.Forms.Padding(0);
            this.bt_it_IT.Name = "bt_it_IT";
            this.bt_it_IT.OverX = 1;
            this.bt_it_IT.OverY = 1;
            this.bt_it_IT.Size = new System.Drawing.Size(92, 92);
            this.bt_it_IT.TabIndex = 4;
            this.bt_it_IT.Click += new System.EventHandler(this.bt_it_IT_Click);
            // 
            // bt_en_US
            // 
            this.bt_en_US.BackColor = System.Drawing.Color.Transparent;
            this.bt_en_US.Checked = false;
            this.bt_en_US.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_en_US.Frame = ((System.Drawing.Image)(resources.GetObject("bt_en_US.Frame")));
            this.bt_en_US.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_en_US.FrameEntered")));
            this.bt_en_US.Image = global::SAW.images.btn1_f_usa;
            this.bt_en_US.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_en_US.ImgChecked")));
            this.bt_en_US.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_en_US.ImgDisabled")));
            this.bt_en_US.Location = new System.Drawing.Point(244, 58);
            this.bt_en_US.Margin = new System.Windows.Forms.Padding(0);
            this.bt_en_US.Name = "bt_en_US";
            this.bt_en_US.OverX = 1;
            this.bt_en_US.OverY = 1;
            this.bt_en_US.Size = new System.Drawing.Size(92, 92);
            this.bt_en_US.TabIndex = 2;
            this.bt_en_US.Click += new System.EventHandler(this.bt_en_US_Click);
            // 
            // bt_en_GB
            // 
            this.bt_en_GB.BackColor = System.Drawing.Color.Transparent;
            this.bt_en_GB.Checked = false;
            this.bt_en_GB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_en_GB.Frame = ((System.Drawing.Image)(resources.GetObject("bt_en_GB.Frame")));
            this.bt_en_GB.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_en_GB.FrameEntered")));
            this.bt_en_GB.Image = global::SAW.images.btn1_f_ukingdom;
            this.bt_en_GB.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_en_GB.ImgChecked")));
            this.bt_en_GB.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_en_GB.ImgDisabled")));
            this.bt_en_GB.Location = new System.Drawing.Point(133, 58);
            this.bt_en_GB.Margin = new System.Windows.Forms.Padding(0);
            this.bt_en_GB.Name = "bt_en_GB";
            this.bt_en_GB.OverX = 1;
            this.bt_en_GB.OverY = 1;
            this.bt_en_GB.Size = new System.Drawing.Size(92, 92);
            this.bt_en_GB.TabIndex = 1;
            this.bt_en_GB.Click += new System.EventHandler(this.bt_en_GB_Click);
            // 
            // bt_pl_PL
            // 
            this.bt_pl_PL.BackColor = System.Drawing.Color.Transparent;
            this.bt_pl_PL.Checked = false;
            this.bt_pl_PL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_pl_PL.Frame = ((System.Drawing.Image)(resources.GetObject("bt_pl_PL.Frame")));
            this.bt_pl_PL.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_pl_PL.FrameEntered")));
            this.bt_pl_PL.Image = global::SAW.images.btn1_f_poland;
            this.bt_pl_PL.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_pl_PL.ImgChecked")));
            this.bt_pl_PL.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_pl_PL.ImgDisabled")));
            this.bt_pl_PL.Location = new System.Drawing.Point(22, 58);
            this.bt_pl_PL.Margin = new System.Windows.Forms.Padding(0);
            this.bt_pl_PL.Name = "bt_pl_PL";
            this.bt_pl_PL.OverX = 1;
            this.bt_pl_PL.OverY = 1;
            this.bt_pl_PL.Size = new System.Drawing.Size(92, 92);
            this.bt_pl_PL.TabIndex = 0;
            this.bt_pl_PL.Click += new System.EventHandler(this.bt_pl_PL_Click);
            // 
            // pctrMainIcon
            // 
            this.pctrMainIcon.Full = false;
            this.pctrMainIcon.Image = global::SAW.images.small_ico;
            this.pctrMainIcon.Location = new System.Drawing.Point(2, 2);
            this.pctrMainIcon.Margin = new System.Windows.Forms.Padding(0);
            this.pctrMainIcon.Name = "pctrMainIcon";
            this.pctrMainIcon.Size = new System.Drawing.Size(50, 42);
            this.pctrMainIcon.TabIndex = 32;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::SAW.images.x;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(416, 11);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 31;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMainTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMainTitle.Location = new System.Drawing.Point(52, 4);
            this.lblMainTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(340, 35);
            this.lblMainTitle.TabIndex = 30;
            this.lblMainTitle.Text = "Wybierz język";
            // 
            // bt_ro_RO
            // 
            this.bt_ro_RO.BackColor = System.Drawing.Color.Transparent;
            this.bt_ro_RO.Checked = false;
            this.bt_ro_RO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ro_RO.Frame = ((System.Drawing.Image)(resources.GetObject("bt_ro_RO.Frame")));
            this.bt_ro_RO.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_ro_RO.FrameEntered")));
            this.bt_ro_RO.Image = ((System.Drawing.Image)(resources.GetObject("bt_ro_RO.Image")));
            this.bt_ro_RO.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_ro_RO.ImgChecked")));
            this.bt_ro_RO.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_ro_RO.ImgDisabled")));
            this.bt_ro_RO.Location = new System.Drawing.Point(354, 150);
            this.bt_ro_RO.Margin = new System.Windows.Forms.Padding(0);
            this.bt_ro_RO.Name = "bt_ro_RO";
            this.bt_ro_RO.OverX = 1;
            this.bt_ro_RO.OverY = 1;
            this.bt_ro_RO.Size = new System.Drawing.Size(92, 92);
            this.bt_ro_RO.TabIndex = 7;
            this.bt_ro_RO.Click += new System.EventHandler(this.bt_ro_RO_Click);
            // 
            // bt_hu_HU
            // 
            this.bt_hu_HU.BackColor = System.Drawing.Color.Transparent;
            this.bt_hu_HU.Checked = false;
            this.bt_hu_HU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_hu_HU.Frame = ((System.Drawing.Image)(resources.GetObject("bt_hu_HU.Frame")));
            this.bt_hu_HU.FrameEntered = ((System.Drawing.Image)(resources.GetObject("bt_hu_HU.FrameEntered")));
            this.bt_hu_HU.Image = global::SAW.images.btn1_f_hungary;
            this.bt_hu_HU.ImgChecked = ((System.Drawing.Image)(resources.GetObject("bt_hu_HU.ImgChecked")));
            this.bt_hu_HU.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("bt_hu_HU.ImgDisabled")));
            this.bt_hu_HU.Location = new System.Drawing.Point(22, 243);
            this.bt_hu_HU.Margin = new System.Windows.Forms.Padding(0);
            this.bt_hu_HU.Name = "bt_hu_HU";
            this.bt_hu_HU.OverX = 1;
            this.bt_hu_HU.OverY = 1;
            this.bt_hu_HU.Size = new System.Drawing.Size(92, 92);
            this.bt_hu_HU.TabIndex = 33;
            this.bt_hu_HU.Click += new System.EventHandler(this.bt_hu_HU_Click);
            // 
            // NewFormSelLang
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SAW.images.light_bkgnd;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(455, 349);
            this.ControlBox = false;
            this.Controls.Add(this.bt_hu_HU);
            this.Controls.Add(this.bt_ro_RO);
            this.Controls.Add(this.pctrMainIcon);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.bt_de_DE);
            this.Controls.Add(this.bt_fr_FR);
            this.Controls.Add(this.bt_ru_RU);
            this.Controls.Add(this.bt_it_IT);
            this.Controls.Add(this.bt_en_US);
            this.Controls.Add(this.bt_en_GB);
            this.Controls.Add(this.bt_pl_PL);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "NewFormSelLang";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.NewFormSelLang_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ButtonAlpha bt_pl_PL;
        private ButtonAlpha bt_en_GB;
        private ButtonAlpha bt_en_US;
        private ButtonAlpha bt_it_IT;
        private ButtonAlpha bt_ru_RU;
        private ButtonAlpha bt_fr_FR;
        private ButtonAlpha bt_de_DE;
        private PictureAlpha pctrMainIcon;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblMainTitle;
        private ButtonAlpha bt_ro_RO;
        private ButtonAlpha bt_hu_HU;
    }
}
