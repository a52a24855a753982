namespace SAW
{
	public partial class NewFormMain
	{
		#region Private Fields

		private System.Windows.Forms.Label labelDebug;
		private System.Windows.Forms.Label lblMainTitle;

		private System.Windows.Forms.PictureBox statusLine;

		private PictureAlpha pctrLogoTop;

		private PictureAlpha pctrLogoBottom;

		private PictureAlpha pctrArrowBottom;

		private System.Windows.Forms.Label statLabel;

		private System.Windows.Forms.Button btnClose;

		private System.ComponentModel.IContainer components = null;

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
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewFormMain));
			this.labelDebug = new System.Windows.Forms.Label();
            this.lblMainTitle = new System.Windows.Forms.Label();
			this.statusLine = new System.Windows.Forms.PictureBox();
			this.statLabel = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.listSeqView = new System.Windows.Forms.ListView();
			this.panelShadow = new System.Windows.Forms.Panel();
			this.pctrShadow = new SAW.PictureAlpha();
			this.pctrLogoBottom = new SAW.PictureAlpha();
			this.pctrArrowBottom = new SAW.PictureAlpha();
			this.pctrLogoTop = new SAW.PictureAlpha();
			this.btnLang = new SAW.ButtonAlpha();
			this.btnNewDocument = new SAW.ButtonAlpha();
			this.btnOpenDocument = new SAW.ButtonAlpha();
			this.btnSaveDocument = new SAW.ButtonAlpha();
			this.btnVoice = new SAW.ButtonAlpha();
			this.btnTone = new SAW.ButtonAlpha();
			this.btnVolume = new SAW.ButtonAlpha();
			this.btnAmplify = new SAW.ButtonAlpha();
			this.btnConnect = new SAW.ButtonAlpha();
			this.btnDisconnect = new SAW.ButtonAlpha();
			this.pctrMainIcon = new SAW.PictureAlpha();
			this.btnToSAW = new SAW.ButtonAlpha();
			this.btnPartToComputer = new SAW.ButtonAlpha();
			this.btnAllToComputer = new SAW.ButtonAlpha();
			this.btnConnToSAW = new SAW.ButtonAlpha();
			this.btnConnPartToComputer = new SAW.ButtonAlpha();
			this.btnConnAllToComputer = new SAW.ButtonAlpha();
			this.btnHelp = new SAW.ButtonAlpha();
			this.btnAbout = new SAW.ButtonAlpha();
			this.panelMain = new SAW.PanelAlpha();
			this.buttonAlpha2 = new SAW.ButtonAlpha();
			this.buttonAlpha3 = new SAW.ButtonAlpha();
			this.buttonAlpha4 = new SAW.ButtonAlpha();
			this.buttonAlpha6 = new SAW.ButtonAlpha();
			((System.ComponentModel.ISupportInitialize)(this.statusLine)).BeginInit();
			this.SuspendLayout();
			// 
			// labelDebug
			// 
			this.labelDebug.AutoSize = true;
			this.labelDebug.Location = new System.Drawing.Point(828, 230);
			this.labelDebug.Name = "labelDebug";
			this.labelDebug.Size = new System.Drawing.Size(89, 20);
			this.labelDebug.TabIndex = 1;
			this.labelDebug.Text = "Debug only";
			// 
			// lblMainTitle
			// 
			this.lblMainTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblMainTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMainTitle.Location = new System.Drawing.Point(53, 7);
			this.lblMainTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblMainTitle.Name = "lblMainTitle";
			this.lblMainTitle.Size = new System.Drawing.Size(984, 35);
			this.lblMainTitle.TabIndex = 3;
			this.lblMainTitle.Text = "Programator sygnalizatora SAW-6XYZ v" + Tools.getVersion().Remove(3);
            this.lblMainTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
            this.lblMainTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
            this.lblMainTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
            // 
            // statusLine
            // 
            this.statusLine.BackColor = System.Drawing.Color.Transparent;
			this.statusLine.Location = new System.Drawing.Point(0, 736);
			this.statusLine.Margin = new System.Windows.Forms.Padding(0);
			this.statusLine.Name = "statusLine";
			this.statusLine.Size = new System.Drawing.Size(1100, 3);
			this.statusLine.TabIndex = 7;
			this.statusLine.TabStop = false;
			this.statusLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.statusLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.statusLine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// statLabel
			// 
			this.statLabel.BackColor = System.Drawing.Color.Transparent;
			this.statLabel.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.statLabel.Location = new System.Drawing.Point(82, 739);
			this.statLabel.Margin = new System.Windows.Forms.Padding(0);
			this.statLabel.Name = "statLabel";
			this.statLabel.Size = new System.Drawing.Size(1011, 46);
			this.statLabel.TabIndex = 13;
			this.statLabel.Text = "########## Programator sygnalizatora SAW-6XYZ v"+ Tools.getVersion() + " ##############";
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.BackgroundImage = global::SAW.images.x;
			this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Location = new System.Drawing.Point(1062, 7);
			this.btnClose.Margin = new System.Windows.Forms.Padding(0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(30, 30);
			this.btnClose.TabIndex = 17;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
			// 
			// listSeqView
			// 
			this.listSeqView.Location = new System.Drawing.Point(18, 268);
			this.listSeqView.Name = "listSeqView";
			this.listSeqView.Size = new System.Drawing.Size(969, 360);
			this.listSeqView.TabIndex = 44;
			this.listSeqView.UseCompatibleStateImageBehavior = false;
			// 
			// panelShadow
			// 
			this.panelShadow.BackColor = System.Drawing.Color.Transparent;
			this.panelShadow.BackgroundImage = global::SAW.images.dark_bkgnd;
			this.panelShadow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelShadow.Location = new System.Drawing.Point(998, 216);
			this.panelShadow.Name = "panelShadow";
			this.panelShadow.Size = new System.Drawing.Size(32, 32);
			this.panelShadow.TabIndex = 45;
			// 
			// pctrShadow
			// 
			this.pctrShadow.BackColor = System.Drawing.Color.Transparent;
			this.pctrShadow.Full = true;
			this.pctrShadow.Image = global::SAW.images.shadow90;
			this.pctrShadow.Location = new System.Drawing.Point(935, 209);
			this.pctrShadow.Name = "pctrShadow";
			this.pctrShadow.Size = new System.Drawing.Size(48, 43);
			this.pctrShadow.TabIndex = 28;
            // 
            // pctrLogoBottom
            // 
            this.pctrLogoBottom.Full = false;
            this.pctrLogoBottom.Image = global::SAW.images.nornevel_logo;
            this.pctrLogoBottom.Location = new System.Drawing.Point(3, 645);
            this.pctrLogoBottom.Name = "pctrLogoBottom";
            this.pctrLogoBottom.Size = new System.Drawing.Size(644, 137);
            this.pctrLogoBottom.TabIndex = 10;
            this.pctrLogoBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
            this.pctrLogoBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
            this.pctrLogoBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
            // 
            // pctrArrowBottom
            // 
            this.pctrArrowBottom.Full = false;
            this.pctrArrowBottom.Image = global::SAW.images.green_arrow;
            this.pctrArrowBottom.Location = new System.Drawing.Point(39, 739);
            this.pctrArrowBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pctrArrowBottom.Name = "pctrArrowBottom";
            this.pctrArrowBottom.Size = new System.Drawing.Size(46, 48);
            this.pctrArrowBottom.TabIndex = 12;
            // 
            // pctrLogoTop
            // 
            this.pctrLogoTop.Full = false;
            this.pctrLogoTop.Image = ((System.Drawing.Image)(resources.GetObject("pctrLogoTop.Image")));
            this.pctrLogoTop.Location = new System.Drawing.Point(448, 57);
            this.pctrLogoTop.Name = "pctrLogoTop";
            this.pctrLogoTop.Size = new System.Drawing.Size(644, 137);
            this.pctrLogoTop.TabIndex = 9;
            this.pctrLogoTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
            this.pctrLogoTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
            this.pctrLogoTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// btnLang
			// 
			this.btnLang.BackColor = System.Drawing.Color.Transparent;
			this.btnLang.Checked = true;
			this.btnLang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLang.Frame = global::SAW.images.btn1_frame;
			this.btnLang.FrameEntered = global::SAW.images.btn1_frame_entered;
			this.btnLang.Image = global::SAW.images.btn1_f_germany;
			this.btnLang.ImgChecked = global::SAW.images.btn1_check;
			this.btnLang.ImgDisabled = global::SAW.images.btn1_disabled;
			this.btnLang.Location = new System.Drawing.Point(998, 57);
			this.btnLang.Margin = new System.Windows.Forms.Padding(0);
			this.btnLang.Name = "btnLang";
			this.btnLang.OverX = 1;
			this.btnLang.OverY = 1;
			this.btnLang.Size = new System.Drawing.Size(92, 92);
			this.btnLang.TabIndex = 18;
			this.btnLang.Click += new System.EventHandler(this.btnLang_Click);
			// 
			// btnNewDocument
			// 
			this.btnNewDocument.BackColor = System.Drawing.Color.Transparent;
			this.btnNewDocument.Checked = false;
			this.btnNewDocument.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNewDocument.Frame = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.Frame")));
			this.btnNewDocument.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.FrameEntered")));
			this.btnNewDocument.Image = global::SAW.images.btn_new_document;
			this.btnNewDocument.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.ImgChecked")));
			this.btnNewDocument.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.ImgDisabled")));
			this.btnNewDocument.Location = new System.Drawing.Point(11, 59);
			this.btnNewDocument.Margin = new System.Windows.Forms.Padding(0);
			this.btnNewDocument.Name = "btnNewDocument";
			this.btnNewDocument.OverX = 1;
			this.btnNewDocument.OverY = 1;
			this.btnNewDocument.Size = new System.Drawing.Size(92, 92);
			this.btnNewDocument.TabIndex = 19;
			// 
			// btnOpenDocument
			// 
			this.btnOpenDocument.BackColor = System.Drawing.Color.Transparent;
			this.btnOpenDocument.Checked = false;
			this.btnOpenDocument.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOpenDocument.Frame = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.Frame")));
			this.btnOpenDocument.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.FrameEntered")));
			this.btnOpenDocument.Image = global::SAW.images.btn_open_document;
			this.btnOpenDocument.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.ImgChecked")));
			this.btnOpenDocument.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.ImgDisabled")));
			this.btnOpenDocument.Location = new System.Drawing.Point(105, 57);
			this.btnOpenDocument.Margin = new System.Windows.Forms.Padding(0);
			this.btnOpenDocument.Name = "btnOpenDocument";
			this.btnOpenDocument.OverX = 1;
			this.btnOpenDocument.OverY = 1;
			this.btnOpenDocument.Size = new System.Drawing.Size(92, 92);
			this.btnOpenDocument.TabIndex = 20;
			// 
			// btnSaveDocument
			// 
			this.btnSaveDocument.BackColor = System.Drawing.Color.Transparent;
			this.btnSaveDocument.Checked = false;
			this.btnSaveDocument.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveDocument.Enabled = false;
			this.btnSaveDocument.Frame = ((System.Drawing.Image)(resources.GetObject("btnSaveDocument.Frame")));
			this.btnSaveDocument.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnSaveDocument.FrameEntered")));
			this.btnSaveDocument.Image = global::SAW.images.btn_save_document;
			this.btnSaveDocument.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnSaveDocument.ImgChecked")));
			this.btnSaveDocument.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnSaveDocument.ImgDisabled")));
			this.btnSaveDocument.Location = new System.Drawing.Point(199, 57);
			this.btnSaveDocument.Margin = new System.Windows.Forms.Padding(0);
			this.btnSaveDocument.Name = "btnSaveDocument";
			this.btnSaveDocument.OverX = 1;
			this.btnSaveDocument.OverY = 1;
			this.btnSaveDocument.Size = new System.Drawing.Size(92, 92);
			this.btnSaveDocument.TabIndex = 21;
			// 
			// btnVoice
			// 
			this.btnVoice.BackColor = System.Drawing.Color.Transparent;
			this.btnVoice.Checked = true;
			this.btnVoice.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnVoice.Frame = global::SAW.images.btn1_frame;
			this.btnVoice.FrameEntered = global::SAW.images.btn1_frame_entered;
			this.btnVoice.Image = global::SAW.images.btn_voice;
			this.btnVoice.ImgChecked = global::SAW.images.btn1_check;
			this.btnVoice.ImgDisabled = global::SAW.images.btn1_disabled;
			this.btnVoice.Location = new System.Drawing.Point(559, 57);
			this.btnVoice.Margin = new System.Windows.Forms.Padding(0);
			this.btnVoice.Name = "btnVoice";
			this.btnVoice.OverX = 1;
			this.btnVoice.OverY = 1;
			this.btnVoice.Size = new System.Drawing.Size(92, 92);
			this.btnVoice.TabIndex = 22;
			// 
			// btnTone
			// 
			this.btnTone.BackColor = System.Drawing.Color.Transparent;
			this.btnTone.Checked = false;
			this.btnTone.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTone.Frame = global::SAW.images.btn1_frame;
			this.btnTone.FrameEntered = global::SAW.images.btn1_frame_entered;
			this.btnTone.Image = global::SAW.images.btn_tone;
			this.btnTone.ImgChecked = global::SAW.images.btn1_check;
			this.btnTone.ImgDisabled = global::SAW.images.btn1_disabled;
			this.btnTone.Location = new System.Drawing.Point(653, 57);
			this.btnTone.Margin = new System.Windows.Forms.Padding(0);
			this.btnTone.Name = "btnTone";
			this.btnTone.OverX = 1;
			this.btnTone.OverY = 1;
			this.btnTone.Size = new System.Drawing.Size(92, 92);
			this.btnTone.TabIndex = 23;
			// 
			// btnVolume
			// 
			this.btnVolume.BackColor = System.Drawing.Color.Transparent;
			this.btnVolume.Checked = false;
			this.btnVolume.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnVolume.Frame = ((System.Drawing.Image)(resources.GetObject("btnVolume.Frame")));
			this.btnVolume.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnVolume.FrameEntered")));
			this.btnVolume.Image = global::SAW.images.btn_minus_12db;
			this.btnVolume.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnVolume.ImgChecked")));
			this.btnVolume.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnVolume.ImgDisabled")));
			this.btnVolume.Location = new System.Drawing.Point(423, 57);
			this.btnVolume.Margin = new System.Windows.Forms.Padding(0);
			this.btnVolume.Name = "btnVolume";
			this.btnVolume.OverX = 1;
			this.btnVolume.OverY = 1;
			this.btnVolume.Size = new System.Drawing.Size(92, 92);
			this.btnVolume.TabIndex = 24;
			// 
			// btnAmplify
			// 
			this.btnAmplify.BackColor = System.Drawing.Color.Transparent;
			this.btnAmplify.Checked = true;
			this.btnAmplify.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAmplify.Frame = ((System.Drawing.Image)(resources.GetObject("btnAmplify.Frame")));
			this.btnAmplify.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnAmplify.FrameEntered")));
			this.btnAmplify.Image = global::SAW.images.btn_amplify;
			this.btnAmplify.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnAmplify.ImgChecked")));
			this.btnAmplify.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnAmplify.ImgDisabled")));
			this.btnAmplify.Location = new System.Drawing.Point(329, 59);
			this.btnAmplify.Margin = new System.Windows.Forms.Padding(0);
			this.btnAmplify.Name = "btnAmplify";
			this.btnAmplify.OverX = 1;
			this.btnAmplify.OverY = 1;
			this.btnAmplify.Size = new System.Drawing.Size(92, 92);
			this.btnAmplify.TabIndex = 25;
			this.btnAmplify.Click += new System.EventHandler(this.btnAmplify_Click);
			// 
			// btnConnect
			// 
			this.btnConnect.BackColor = System.Drawing.Color.Transparent;
			this.btnConnect.Checked = false;
			this.btnConnect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnect.Frame = ((System.Drawing.Image)(resources.GetObject("btnConnect.Frame")));
			this.btnConnect.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnConnect.FrameEntered")));
			this.btnConnect.Image = global::SAW.images.btn_connect;
			this.btnConnect.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnConnect.ImgChecked")));
			this.btnConnect.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnConnect.ImgDisabled")));
			this.btnConnect.Location = new System.Drawing.Point(11, 158);
			this.btnConnect.Margin = new System.Windows.Forms.Padding(0);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.OverX = 1;
			this.btnConnect.OverY = 1;
			this.btnConnect.Size = new System.Drawing.Size(92, 92);
			this.btnConnect.TabIndex = 26;
			// 
			// btnDisconnect
			// 
			this.btnDisconnect.BackColor = System.Drawing.Color.Transparent;
			this.btnDisconnect.Checked = true;
			this.btnDisconnect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDisconnect.Frame = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.Frame")));
			this.btnDisconnect.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.FrameEntered")));
			this.btnDisconnect.Image = global::SAW.images.btn_disconnect;
			this.btnDisconnect.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.ImgChecked")));
			this.btnDisconnect.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.ImgDisabled")));
			this.btnDisconnect.Location = new System.Drawing.Point(105, 158);
			this.btnDisconnect.Margin = new System.Windows.Forms.Padding(0);
			this.btnDisconnect.Name = "btnDisconnect";
			this.btnDisconnect.OverX = 1;
			this.btnDisconnect.OverY = 1;
			this.btnDisconnect.Size = new System.Drawing.Size(92, 92);
			this.btnDisconnect.TabIndex = 27;
			// 
			// pctrMainIcon
			// 
			this.pctrMainIcon.Full = false;
			this.pctrMainIcon.Image = global::SAW.images.small_ico;
			this.pctrMainIcon.Location = new System.Drawing.Point(4, 3);
			this.pctrMainIcon.Margin = new System.Windows.Forms.Padding(0);
			this.pctrMainIcon.Name = "pctrMainIcon";
			this.pctrMainIcon.Size = new System.Drawing.Size(50, 42);
			this.pctrMainIcon.TabIndex = 29;
			// 
			// btnToSAW
			// 
			this.btnToSAW.BackColor = System.Drawing.Color.Transparent;
			this.btnToSAW.Checked = false;
			this.btnToSAW.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnToSAW.Frame = ((System.Drawing.Image)(resources.GetObject("btnToSAW.Frame")));
			this.btnToSAW.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnToSAW.FrameEntered")));
			this.btnToSAW.Image = global::SAW.images.btn1_to_saw;
			this.btnToSAW.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnToSAW.ImgChecked")));
			this.btnToSAW.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnToSAW.ImgDisabled")));
			this.btnToSAW.Location = new System.Drawing.Point(213, 158);
			this.btnToSAW.Margin = new System.Windows.Forms.Padding(0);
			this.btnToSAW.Name = "btnToSAW";
			this.btnToSAW.OverX = 1;
			this.btnToSAW.OverY = 1;
			this.btnToSAW.Size = new System.Drawing.Size(92, 92);
			this.btnToSAW.TabIndex = 30;
			// 
			// btnPartToComputer
			// 
			this.btnPartToComputer.BackColor = System.Drawing.Color.Transparent;
			this.btnPartToComputer.Checked = false;
			this.btnPartToComputer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPartToComputer.Frame = ((System.Drawing.Image)(resources.GetObject("btnPartToComputer.Frame")));
			this.btnPartToComputer.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnPartToComputer.FrameEntered")));
			this.btnPartToComputer.Image = global::SAW.images.btn1_part_to_computer;
			this.btnPartToComputer.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnPartToComputer.ImgChecked")));
			this.btnPartToComputer.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnPartToComputer.ImgDisabled")));
			this.btnPartToComputer.Location = new System.Drawing.Point(308, 158);
			this.btnPartToComputer.Margin = new System.Windows.Forms.Padding(0);
			this.btnPartToComputer.Name = "btnPartToComputer";
			this.btnPartToComputer.OverX = 1;
			this.btnPartToComputer.OverY = 1;
			this.btnPartToComputer.Size = new System.Drawing.Size(92, 92);
			this.btnPartToComputer.TabIndex = 31;
			// 
			// btnAllToComputer
			// 
			this.btnAllToComputer.BackColor = System.Drawing.Color.Transparent;
			this.btnAllToComputer.Checked = false;
			this.btnAllToComputer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAllToComputer.Frame = ((System.Drawing.Image)(resources.GetObject("btnAllToComputer.Frame")));
			this.btnAllToComputer.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnAllToComputer.FrameEntered")));
			this.btnAllToComputer.Image = global::SAW.images.btn1_all_to_computer;
			this.btnAllToComputer.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnAllToComputer.ImgChecked")));
			this.btnAllToComputer.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnAllToComputer.ImgDisabled")));
			this.btnAllToComputer.Location = new System.Drawing.Point(403, 158);
			this.btnAllToComputer.Margin = new System.Windows.Forms.Padding(0);
			this.btnAllToComputer.Name = "btnAllToComputer";
			this.btnAllToComputer.OverX = 1;
			this.btnAllToComputer.OverY = 1;
			this.btnAllToComputer.Size = new System.Drawing.Size(92, 92);
			this.btnAllToComputer.TabIndex = 32;
			// 
			// btnConnToSAW
			// 
			this.btnConnToSAW.BackColor = System.Drawing.Color.Transparent;
			this.btnConnToSAW.Checked = false;
			this.btnConnToSAW.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnToSAW.Frame = ((System.Drawing.Image)(resources.GetObject("btnConnToSAW.Frame")));
			this.btnConnToSAW.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnConnToSAW.FrameEntered")));
			this.btnConnToSAW.Image = global::SAW.images.btn1_conn_to_saw;
			this.btnConnToSAW.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnConnToSAW.ImgChecked")));
			this.btnConnToSAW.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnConnToSAW.ImgDisabled")));
			this.btnConnToSAW.Location = new System.Drawing.Point(517, 158);
			this.btnConnToSAW.Margin = new System.Windows.Forms.Padding(0);
			this.btnConnToSAW.Name = "btnConnToSAW";
			this.btnConnToSAW.OverX = 1;
			this.btnConnToSAW.OverY = 1;
			this.btnConnToSAW.Size = new System.Drawing.Size(92, 92);
			this.btnConnToSAW.TabIndex = 33;
			// 
			// btnConnPartToComputer
			// 
			this.btnConnPartToComputer.BackColor = System.Drawing.Color.Transparent;
			this.btnConnPartToComputer.Checked = false;
			this.btnConnPartToComputer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnPartToComputer.Frame = ((System.Drawing.Image)(resources.GetObject("btnConnPartToComputer.Frame")));
			this.btnConnPartToComputer.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnConnPartToComputer.FrameEntered")));
			this.btnConnPartToComputer.Image = global::SAW.images.btn1_conn_part_to_computer;
			this.btnConnPartToComputer.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnConnPartToComputer.ImgChecked")));
			this.btnConnPartToComputer.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnConnPartToComputer.ImgDisabled")));
			this.btnConnPartToComputer.Location = new System.Drawing.Point(615, 158);
			this.btnConnPartToComputer.Margin = new System.Windows.Forms.Padding(0);
			this.btnConnPartToComputer.Name = "btnConnPartToComputer";
			this.btnConnPartToComputer.OverX = 1;
			this.btnConnPartToComputer.OverY = 1;
			this.btnConnPartToComputer.Size = new System.Drawing.Size(92, 92);
			this.btnConnPartToComputer.TabIndex = 34;
			// 
			// btnConnAllToComputer
			// 
			this.btnConnAllToComputer.BackColor = System.Drawing.Color.Transparent;
			this.btnConnAllToComputer.Checked = false;
			this.btnConnAllToComputer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnAllToComputer.Frame = ((System.Drawing.Image)(resources.GetObject("btnConnAllToComputer.Frame")));
			this.btnConnAllToComputer.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnConnAllToComputer.FrameEntered")));
			this.btnConnAllToComputer.Image = global::SAW.images.btn1_conn_all_to_computer;
			this.btnConnAllToComputer.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnConnAllToComputer.ImgChecked")));
			this.btnConnAllToComputer.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnConnAllToComputer.ImgDisabled")));
			this.btnConnAllToComputer.Location = new System.Drawing.Point(715, 158);
			this.btnConnAllToComputer.Margin = new System.Windows.Forms.Padding(0);
			this.btnConnAllToComputer.Name = "btnConnAllToComputer";
			this.btnConnAllToComputer.OverX = 1;
			this.btnConnAllToComputer.OverY = 1;
			this.btnConnAllToComputer.Size = new System.Drawing.Size(92, 92);
			this.btnConnAllToComputer.TabIndex = 35;
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.Checked = false;
			this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHelp.Frame = global::SAW.images.btn1_frame;
			this.btnHelp.FrameEntered = global::SAW.images.btn1_frame_entered;
			this.btnHelp.Image = global::SAW.images.btn1_help;
			this.btnHelp.ImgChecked = global::SAW.images.btn1_check;
			this.btnHelp.ImgDisabled = global::SAW.images.btn1_disabled;
			this.btnHelp.Location = new System.Drawing.Point(875, 57);
			this.btnHelp.Margin = new System.Windows.Forms.Padding(0);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.OverX = 1;
			this.btnHelp.OverY = 1;
			this.btnHelp.Size = new System.Drawing.Size(92, 92);
			this.btnHelp.TabIndex = 37;
			// 
			// btnAbout
			// 
			this.btnAbout.BackColor = System.Drawing.Color.Transparent;
			this.btnAbout.Checked = false;
			this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAbout.Frame = global::SAW.images.btn1_frame;
			this.btnAbout.FrameEntered = global::SAW.images.btn1_frame_entered;
			this.btnAbout.Image = global::SAW.images.btn1_about;
			this.btnAbout.ImgChecked = global::SAW.images.btn1_check;
			this.btnAbout.ImgDisabled = global::SAW.images.btn1_disabled;
			this.btnAbout.Location = new System.Drawing.Point(781, 57);
			this.btnAbout.Margin = new System.Windows.Forms.Padding(0);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.OverX = 1;
			this.btnAbout.OverY = 1;
			this.btnAbout.Size = new System.Drawing.Size(92, 92);
			this.btnAbout.TabIndex = 36;
			// 
			// panelMain
			// 
			this.panelMain.BackColor = System.Drawing.Color.Transparent;
			this.panelMain.btHeight = 100;
			this.panelMain.btWidth = 440;
			this.panelMain.lnWidth = 2;
			this.panelMain.Location = new System.Drawing.Point(12, 261);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(1076, 472);
			this.panelMain.TabIndex = 43;
			// 
			// buttonAlpha2
			// 
			this.buttonAlpha2.BackColor = System.Drawing.Color.Transparent;
			this.buttonAlpha2.Checked = false;
			this.buttonAlpha2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAlpha2.Frame = ((System.Drawing.Image)(resources.GetObject("buttonAlpha2.Frame")));
			this.buttonAlpha2.FrameEntered = ((System.Drawing.Image)(resources.GetObject("buttonAlpha2.FrameEntered")));
			this.buttonAlpha2.Image = global::SAW.images.btn_new_document;
			this.buttonAlpha2.ImgChecked = ((System.Drawing.Image)(resources.GetObject("buttonAlpha2.ImgChecked")));
			this.buttonAlpha2.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("buttonAlpha2.ImgDisabled")));
			this.buttonAlpha2.Location = new System.Drawing.Point(695, 634);
			this.buttonAlpha2.Margin = new System.Windows.Forms.Padding(0);
			this.buttonAlpha2.Name = "buttonAlpha2";
			this.buttonAlpha2.OverX = 1;
			this.buttonAlpha2.OverY = 1;
			this.buttonAlpha2.Size = new System.Drawing.Size(92, 92);
			this.buttonAlpha2.TabIndex = 39;
			// 
			// buttonAlpha3
			// 
			this.buttonAlpha3.BackColor = System.Drawing.Color.Transparent;
			this.buttonAlpha3.Checked = false;
			this.buttonAlpha3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAlpha3.Frame = ((System.Drawing.Image)(resources.GetObject("buttonAlpha3.Frame")));
			this.buttonAlpha3.FrameEntered = ((System.Drawing.Image)(resources.GetObject("buttonAlpha3.FrameEntered")));
			this.buttonAlpha3.Image = global::SAW.images.btn_new_document;
			this.buttonAlpha3.ImgChecked = ((System.Drawing.Image)(resources.GetObject("buttonAlpha3.ImgChecked")));
			this.buttonAlpha3.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("buttonAlpha3.ImgDisabled")));
			this.buttonAlpha3.Location = new System.Drawing.Point(793, 634);
			this.buttonAlpha3.Margin = new System.Windows.Forms.Padding(0);
			this.buttonAlpha3.Name = "buttonAlpha3";
			this.buttonAlpha3.OverX = 1;
			this.buttonAlpha3.OverY = 1;
			this.buttonAlpha3.Size = new System.Drawing.Size(92, 92);
			this.buttonAlpha3.TabIndex = 40;
			// 
			// buttonAlpha4
			// 
			this.buttonAlpha4.BackColor = System.Drawing.Color.Transparent;
			this.buttonAlpha4.Checked = false;
			this.buttonAlpha4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAlpha4.Frame = ((System.Drawing.Image)(resources.GetObject("buttonAlpha4.Frame")));
			this.buttonAlpha4.FrameEntered = ((System.Drawing.Image)(resources.GetObject("buttonAlpha4.FrameEntered")));
			this.buttonAlpha4.Image = global::SAW.images.btn_new_document;
			this.buttonAlpha4.ImgChecked = ((System.Drawing.Image)(resources.GetObject("buttonAlpha4.ImgChecked")));
			this.buttonAlpha4.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("buttonAlpha4.ImgDisabled")));
			this.buttonAlpha4.Location = new System.Drawing.Point(891, 634);
			this.buttonAlpha4.Margin = new System.Windows.Forms.Padding(0);
			this.buttonAlpha4.Name = "buttonAlpha4";
			this.buttonAlpha4.OverX = 1;
			this.buttonAlpha4.OverY = 1;
			this.buttonAlpha4.Size = new System.Drawing.Size(92, 92);
			this.buttonAlpha4.TabIndex = 41;
			// 
			// buttonAlpha6
			// 
			this.buttonAlpha6.BackColor = System.Drawing.Color.Transparent;
			this.buttonAlpha6.Checked = false;
			this.buttonAlpha6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAlpha6.Frame = ((System.Drawing.Image)(resources.GetObject("buttonAlpha6.Frame")));
			this.buttonAlpha6.FrameEntered = ((System.Drawing.Image)(resources.GetObject("buttonAlpha6.FrameEntered")));
			this.buttonAlpha6.Image = global::SAW.images.btn_new_document;
			this.buttonAlpha6.ImgChecked = ((System.Drawing.Image)(resources.GetObject("buttonAlpha6.ImgChecked")));
			this.buttonAlpha6.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("buttonAlpha6.ImgDisabled")));
			this.buttonAlpha6.Location = new System.Drawing.Point(989, 634);
			this.buttonAlpha6.Margin = new System.Windows.Forms.Padding(0);
			this.buttonAlpha6.Name = "buttonAlpha6";
			this.buttonAlpha6.OverX = 1;
			this.buttonAlpha6.OverY = 1;
			this.buttonAlpha6.Size = new System.Drawing.Size(92, 92);
			this.buttonAlpha6.TabIndex = 42;
			// 
			// NewFormMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::SAW.images.main_bkgnd;
			this.ClientSize = new System.Drawing.Size(1100, 790);
			this.Controls.Add(this.panelShadow);
			this.Controls.Add(this.pctrShadow);
			this.Controls.Add(this.buttonAlpha6);
			this.Controls.Add(this.buttonAlpha4);
			this.Controls.Add(this.buttonAlpha3);
			this.Controls.Add(this.buttonAlpha2);
			this.Controls.Add(this.listSeqView);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnAbout);
			this.Controls.Add(this.btnConnAllToComputer);
			this.Controls.Add(this.btnConnPartToComputer);
			this.Controls.Add(this.btnConnToSAW);
			this.Controls.Add(this.btnAllToComputer);
			this.Controls.Add(this.btnPartToComputer);
			this.Controls.Add(this.btnToSAW);
			this.Controls.Add(this.pctrMainIcon);
			this.Controls.Add(this.btnDisconnect);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.btnAmplify);
			this.Controls.Add(this.btnVolume);
			this.Controls.Add(this.btnTone);
			this.Controls.Add(this.btnVoice);
			this.Controls.Add(this.btnSaveDocument);
			this.Controls.Add(this.btnOpenDocument);
			this.Controls.Add(this.btnNewDocument);
			this.Controls.Add(this.btnLang);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.statLabel);
			this.Controls.Add(this.pctrArrowBottom);
			this.Controls.Add(this.pctrLogoBottom);
			this.Controls.Add(this.pctrLogoTop);
			this.Controls.Add(this.statusLine);
			this.Controls.Add(this.lblMainTitle);
			this.Controls.Add(this.labelDebug);
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "NewFormMain";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.NewFormMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			((System.ComponentModel.ISupportInitialize)(this.statusLine)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Windows Form Designer generated code

		#endregion Private Fields

		private ButtonAlpha btnLang;
		private ButtonAlpha btnNewDocument;
		private ButtonAlpha btnOpenDocument;
		private ButtonAlpha btnSaveDocument;
		private ButtonAlpha btnVoice;
		private ButtonAlpha btnTone;
		private ButtonAlpha btnVolume;
		private ButtonAlpha btnAmplify;
		private ButtonAlpha btnConnect;
		private ButtonAlpha btnDisconnect;
		private PictureAlpha pctrMainIcon;
		private ButtonAlpha btnToSAW;
		private ButtonAlpha btnPartToComputer;
		private ButtonAlpha btnAllToComputer;
		private ButtonAlpha btnConnToSAW;
		private ButtonAlpha btnConnPartToComputer;
		private ButtonAlpha btnConnAllToComputer;
		private ButtonAlpha btnHelp;
		private ButtonAlpha btnAbout;
		private ButtonAlpha buttonAlpha2;
		private ButtonAlpha buttonAlpha3;
		private ButtonAlpha buttonAlpha4;
		private PanelAlpha panelMain;
		private System.Windows.Forms.ListView listSeqView;
		private ButtonAlpha buttonAlpha6;
		private PictureAlpha pctrShadow;
		private System.Windows.Forms.Panel panelShadow;
	}
}
