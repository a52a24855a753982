namespace SAW
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblseqheader = new System.Windows.Forms.Label();
            this.listViewSequences = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblFWTitle = new System.Windows.Forms.Label();
            this.btnProgram = new System.Windows.Forms.Button();
            this.btnSirens = new System.Windows.Forms.Button();
            this.btnMessages = new System.Windows.Forms.Button();
            this.btnPlaySeq = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wczytajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzZSygnalizatoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.wyjścieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pokazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pełnaGłośnośćToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sygnalizatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrukcjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnStopSeq = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnLanguageEN = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnLanguagePL = new System.Windows.Forms.Button();
            this.lblDevType = new System.Windows.Forms.Label();
            this.lblFWVer = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(548, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 49);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblseqheader
            // 
            this.lblseqheader.AutoSize = true;
            this.lblseqheader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(109)))), ((int)(((byte)(39)))));
            this.lblseqheader.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.lblseqheader.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblseqheader.Location = new System.Drawing.Point(23, 128);
            this.lblseqheader.Name = "lblseqheader";
            this.lblseqheader.Size = new System.Drawing.Size(326, 26);
            this.lblseqheader.TabIndex = 4;
            this.lblseqheader.Text = "Lista sekwencji ostrzegawczych:";
            // 
            // listViewSequences
            // 
            this.listViewSequences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listViewSequences.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewSequences.FullRowSelect = true;
            this.listViewSequences.Location = new System.Drawing.Point(28, 157);
            this.listViewSequences.MultiSelect = false;
            this.listViewSequences.Name = "listViewSequences";
            this.listViewSequences.Size = new System.Drawing.Size(651, 198);
            this.listViewSequences.TabIndex = 5;
            this.listViewSequences.UseCompatibleStateImageBehavior = false;
            this.listViewSequences.View = System.Windows.Forms.View.Details;
            this.listViewSequences.SelectedIndexChanged += new System.EventHandler(this.listViewSequences_SelectedIndexChanged);
            this.listViewSequences.DoubleClick += new System.EventHandler(this.listViewSequences_DoubleClick);
            this.listViewSequences.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewSequences_MouseMove);
            this.listViewSequences.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listViewSequences_KeyPress);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Lp.";
            this.columnHeader1.Width = 32;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nr syreny";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 71;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Czas syreny";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 86;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Czas przerwy 1";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 102;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Nr komunikatu";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 97;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Czas komunikatu";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 114;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Czas przerwy 2";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 123;
            // 
            // lblFWTitle
            // 
            this.lblFWTitle.BackColor = System.Drawing.Color.White;
            this.lblFWTitle.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.lblFWTitle.Location = new System.Drawing.Point(128, 61);
            this.lblFWTitle.Name = "lblFWTitle";
            this.lblFWTitle.Size = new System.Drawing.Size(252, 19);
            this.lblFWTitle.TabIndex = 8;
            this.lblFWTitle.Text = "wersja oprogramowania: ";
            this.lblFWTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnProgram
            // 
            this.btnProgram.BackColor = System.Drawing.Color.Transparent;
            this.btnProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnProgram.Image = ((System.Drawing.Image)(resources.GetObject("btnProgram.Image")));
            this.btnProgram.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnProgram.Location = new System.Drawing.Point(594, 361);
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.Size = new System.Drawing.Size(144, 147);
            this.btnProgram.TabIndex = 9;
            this.btnProgram.Text = "Programuj sygnalizator";
            this.btnProgram.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnProgram.UseVisualStyleBackColor = false;
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            // 
            // btnSirens
            // 
            this.btnSirens.BackColor = System.Drawing.Color.Transparent;
            this.btnSirens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSirens.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSirens.ForeColor = System.Drawing.Color.Black;
            this.btnSirens.Image = ((System.Drawing.Image)(resources.GetObject("btnSirens.Image")));
            this.btnSirens.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSirens.Location = new System.Drawing.Point(12, 361);
            this.btnSirens.Name = "btnSirens";
            this.btnSirens.Size = new System.Drawing.Size(144, 147);
            this.btnSirens.TabIndex = 11;
            this.btnSirens.Text = "Sygnały ostrzegawcze";
            this.btnSirens.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSirens.UseVisualStyleBackColor = false;
            this.btnSirens.Click += new System.EventHandler(this.btnSirens_Click);
            // 
            // btnMessages
            // 
            this.btnMessages.BackColor = System.Drawing.Color.Transparent;
            this.btnMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnMessages.Image = ((System.Drawing.Image)(resources.GetObject("btnMessages.Image")));
            this.btnMessages.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMessages.Location = new System.Drawing.Point(162, 361);
            this.btnMessages.Name = "btnMessages";
            this.btnMessages.Size = new System.Drawing.Size(144, 147);
            this.btnMessages.TabIndex = 12;
            this.btnMessages.Text = "Komunikaty głosowe";
            this.btnMessages.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMessages.UseVisualStyleBackColor = false;
            this.btnMessages.Click += new System.EventHandler(this.btnMessages_Click);
            // 
            // btnPlaySeq
            // 
            this.btnPlaySeq.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaySeq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaySeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnPlaySeq.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaySeq.Image")));
            this.btnPlaySeq.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPlaySeq.Location = new System.Drawing.Point(346, 361);
            this.btnPlaySeq.Name = "btnPlaySeq";
            this.btnPlaySeq.Size = new System.Drawing.Size(118, 147);
            this.btnPlaySeq.TabIndex = 13;
            this.btnPlaySeq.Text = "Start odtwarzania";
            this.btnPlaySeq.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPlaySeq.UseVisualStyleBackColor = false;
            this.btnPlaySeq.Click += new System.EventHandler(this.btnPlaySeq_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(685, 212);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(35, 49);
            this.btnDown.TabIndex = 18;
            this.btnDown.Text = "\\/";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(685, 157);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(35, 49);
            this.btnUp.TabIndex = 17;
            this.btnUp.Text = "/\\";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.White;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.pokazToolStripMenuItem,
            this.sygnalizatorToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(748, 24);
            this.menuStrip.TabIndex = 23;
            this.menuStrip.Text = "menuStrip1";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.toolStripSeparator1,
            this.zapiszToolStripMenuItem,
            this.wczytajToolStripMenuItem,
            this.otwórzZSygnalizatoraToolStripMenuItem,
            this.toolStripSeparator2,
            this.wyjścieToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            this.plikToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.plikToolStripMenuItem.Text = "Projekt";
            this.plikToolStripMenuItem.Click += new System.EventHandler(this.plikToolStripMenuItem_Click);
            // 
            // nowyToolStripMenuItem
            // 
            this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            this.nowyToolStripMenuItem.Click += new System.EventHandler(this.nowyToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(197, 6);
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz do pliku";
            this.zapiszToolStripMenuItem.Click += new System.EventHandler(this.zapiszToolStripMenuItem_Click);
            // 
            // wczytajToolStripMenuItem
            // 
            this.wczytajToolStripMenuItem.Name = "wczytajToolStripMenuItem";
            this.wczytajToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.wczytajToolStripMenuItem.Text = "Otwórz z pliku";
            this.wczytajToolStripMenuItem.Click += new System.EventHandler(this.wczytajToolStripMenuItem_Click);
            // 
            // otwórzZSygnalizatoraToolStripMenuItem
            // 
            this.otwórzZSygnalizatoraToolStripMenuItem.Name = "otwórzZSygnalizatoraToolStripMenuItem";
            this.otwórzZSygnalizatoraToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.otwórzZSygnalizatoraToolStripMenuItem.Text = "Odczytaj z sygnalizatora";
            this.otwórzZSygnalizatoraToolStripMenuItem.Click += new System.EventHandler(this.otwórzZSygnalizatoraToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // wyjścieToolStripMenuItem
            // 
            this.wyjścieToolStripMenuItem.Name = "wyjścieToolStripMenuItem";
            this.wyjścieToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.wyjścieToolStripMenuItem.Text = "Wyjście";
            this.wyjścieToolStripMenuItem.Click += new System.EventHandler(this.wyjścieToolStripMenuItem_Click);
            // 
            // pokazToolStripMenuItem
            // 
            this.pokazToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pełnaGłośnośćToolStripMenuItem});
            this.pokazToolStripMenuItem.Name = "pokazToolStripMenuItem";
            this.pokazToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.pokazToolStripMenuItem.Text = "Sygnalizator";
            // 
            // pełnaGłośnośćToolStripMenuItem
            // 
            this.pełnaGłośnośćToolStripMenuItem.Name = "pełnaGłośnośćToolStripMenuItem";
            this.pełnaGłośnośćToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pełnaGłośnośćToolStripMenuItem.Text = "Pełna głośność";
            this.pełnaGłośnośćToolStripMenuItem.Click += new System.EventHandler(this.pełnaGłośnośćToolStripMenuItem_Click);
            // 
            // sygnalizatorToolStripMenuItem
            // 
            this.sygnalizatorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.instrukcjaToolStripMenuItem,
            this.oProgramieToolStripMenuItem});
            this.sygnalizatorToolStripMenuItem.Name = "sygnalizatorToolStripMenuItem";
            this.sygnalizatorToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.sygnalizatorToolStripMenuItem.Text = "Pomoc";
            // 
            // instrukcjaToolStripMenuItem
            // 
            this.instrukcjaToolStripMenuItem.Name = "instrukcjaToolStripMenuItem";
            this.instrukcjaToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.instrukcjaToolStripMenuItem.Text = "Instrukcja";
            this.instrukcjaToolStripMenuItem.Click += new System.EventHandler(this.instrukcjaToolStripMenuItem_Click);
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.oProgramieToolStripMenuItem.Text = "O programie";
            this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(536, 514);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(96, 20);
            this.btnImport.TabIndex = 24;
            this.btnImport.Text = "Dump FLASH";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnStopSeq
            // 
            this.btnStopSeq.BackColor = System.Drawing.Color.Transparent;
            this.btnStopSeq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopSeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnStopSeq.Image = ((System.Drawing.Image)(resources.GetObject("btnStopSeq.Image")));
            this.btnStopSeq.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStopSeq.Location = new System.Drawing.Point(470, 361);
            this.btnStopSeq.Name = "btnStopSeq";
            this.btnStopSeq.Size = new System.Drawing.Size(118, 147);
            this.btnStopSeq.TabIndex = 26;
            this.btnStopSeq.Text = "Stop odtwarzania";
            this.btnStopSeq.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStopSeq.UseVisualStyleBackColor = false;
            this.btnStopSeq.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Pliki projektu (*.prj)|*.prj|Wszystkie pliki (*.*)|*.*";
            // 
            // btnLanguageEN
            // 
            this.btnLanguageEN.Location = new System.Drawing.Point(405, 514);
            this.btnLanguageEN.Name = "btnLanguageEN";
            this.btnLanguageEN.Size = new System.Drawing.Size(96, 20);
            this.btnLanguageEN.TabIndex = 27;
            this.btnLanguageEN.Text = "Switch to english";
            this.btnLanguageEN.UseVisualStyleBackColor = true;
            this.btnLanguageEN.Visible = false;
            this.btnLanguageEN.Click += new System.EventHandler(this.btnLanguage_Click);
            // 
            // btnLanguagePL
            // 
            this.btnLanguagePL.Location = new System.Drawing.Point(303, 514);
            this.btnLanguagePL.Name = "btnLanguagePL";
            this.btnLanguagePL.Size = new System.Drawing.Size(96, 20);
            this.btnLanguagePL.TabIndex = 28;
            this.btnLanguagePL.Text = "Switch to polish";
            this.btnLanguagePL.UseVisualStyleBackColor = true;
            this.btnLanguagePL.Visible = false;
            this.btnLanguagePL.Click += new System.EventHandler(this.button1_Click_7);
            // 
            // lblDevType
            // 
            this.lblDevType.AutoSize = true;
            this.lblDevType.BackColor = System.Drawing.Color.White;
            this.lblDevType.Font = new System.Drawing.Font("Consolas", 26F, System.Drawing.FontStyle.Bold);
            this.lblDevType.Location = new System.Drawing.Point(349, 24);
            this.lblDevType.Name = "lblDevType";
            this.lblDevType.Size = new System.Drawing.Size(94, 41);
            this.lblDevType.TabIndex = 29;
            this.lblDevType.Text = "6W0Y";
            // 
            // lblFWVer
            // 
            this.lblFWVer.AutoSize = true;
            this.lblFWVer.BackColor = System.Drawing.Color.White;
            this.lblFWVer.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.lblFWVer.Location = new System.Drawing.Point(386, 61);
            this.lblFWVer.Name = "lblFWVer";
            this.lblFWVer.Size = new System.Drawing.Size(36, 19);
            this.lblFWVer.TabIndex = 30;
            this.lblFWVer.Text = "x.x";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Font = new System.Drawing.Font("Consolas", 26F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(21, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(341, 41);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "Sygnalizator SAW-";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTitle.Click += new System.EventHandler(this.labelTitile_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(748, 538);
            this.Controls.Add(this.lblFWVer);
            this.Controls.Add(this.lblDevType);
            this.Controls.Add(this.btnLanguagePL);
            this.Controls.Add(this.btnLanguageEN);
            this.Controls.Add(this.btnStopSeq);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnPlaySeq);
            this.Controls.Add(this.btnMessages);
            this.Controls.Add(this.btnSirens);
            this.Controls.Add(this.btnProgram);
            this.Controls.Add(this.lblFWTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.listViewSequences);
            this.Controls.Add(this.lblseqheader);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAW v. 1.20";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblseqheader;
        private System.Windows.Forms.ListView listViewSequences;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lblFWTitle;
        private System.Windows.Forms.Button btnProgram;
        private System.Windows.Forms.Button btnSirens;
        private System.Windows.Forms.Button btnMessages;
        private System.Windows.Forms.Button btnPlaySeq;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sygnalizatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wczytajToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.ToolStripMenuItem otwórzZSygnalizatoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrukcjaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.Button btnStopSeq;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem wyjścieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pokazToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pełnaGłośnośćToolStripMenuItem;
        private System.Windows.Forms.Button btnLanguageEN;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnLanguagePL;
        private System.Windows.Forms.Label lblDevType;
        private System.Windows.Forms.Label lblFWVer;
        private System.Windows.Forms.Label lblTitle;
    }
}
;
