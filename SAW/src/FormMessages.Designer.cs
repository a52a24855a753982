namespace SAW
{
    partial class FormMessages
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessages));
            this.btnPlayMessage = new System.Windows.Forms.Button();
            this.lblMessagesHeader = new System.Windows.Forms.Label();
            this.listViewMessages = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnAddMessage = new System.Windows.Forms.Button();
            this.lblMemUsage = new System.Windows.Forms.Label();
            this.labelBookedSpace = new System.Windows.Forms.Label();
            this.labelFreeSpace = new System.Windows.Forms.Label();
            this.lblMemFree = new System.Windows.Forms.Label();
            this.openFileDialogMessages = new System.Windows.Forms.OpenFileDialog();
            this.btnUndo = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPlayMessage
            // 
            this.btnPlayMessage.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayMessage.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPlayMessage.Image = images.play;
            this.btnPlayMessage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPlayMessage.Location = new System.Drawing.Point(176, 690);
            this.btnPlayMessage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPlayMessage.Name = "btnPlayMessage";
            this.btnPlayMessage.Size = new System.Drawing.Size(133, 103);
            this.btnPlayMessage.TabIndex = 8;
            this.btnPlayMessage.Text = "Odtwarzaj";
            this.btnPlayMessage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPlayMessage.UseVisualStyleBackColor = false;
            this.btnPlayMessage.Click += new System.EventHandler(this.btnPlayMessage_Click);
            // 
            // lblMessagesHeader
            // 
            this.lblMessagesHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblMessagesHeader.Font = new System.Drawing.Font("Calibri", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessagesHeader.Location = new System.Drawing.Point(18, 11);
            this.lblMessagesHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMessagesHeader.Name = "lblMessagesHeader";
            this.lblMessagesHeader.Size = new System.Drawing.Size(572, 61);
            this.lblMessagesHeader.TabIndex = 6;
            this.lblMessagesHeader.Text = "Lista komunikatów";
            this.lblMessagesHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listViewMessages
            // 
            this.listViewMessages.BackColor = System.Drawing.Color.White;
            this.listViewMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewMessages.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewMessages.FullRowSelect = true;
            this.listViewMessages.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
            "1",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "2",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "3",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "4",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "5",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "6",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "7",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "8",
            "",
            ""}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, null),
            new System.Windows.Forms.ListViewItem(new string[] {
            "9",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "10",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "11",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "12",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "13",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "14",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "15",
            "",
            ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
            "16",
            "",
            ""}, -1)});
            this.listViewMessages.Location = new System.Drawing.Point(18, 73);
            this.listViewMessages.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listViewMessages.MultiSelect = false;
            this.listViewMessages.Name = "listViewMessages";
            this.listViewMessages.OwnerDraw = true;
            this.listViewMessages.Size = new System.Drawing.Size(583, 542);
            this.listViewMessages.TabIndex = 5;
            this.listViewMessages.UseCompatibleStateImageBehavior = false;
            this.listViewMessages.View = System.Windows.Forms.View.Details;
            this.listViewMessages.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewMessages_DrawColumnHeader);
            this.listViewMessages.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewMessages_DrawItem);
            this.listViewMessages.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listViewMessages_DrawSubItem);
            this.listViewMessages.SelectedIndexChanged += new System.EventHandler(this.listViewMessages_SelectedIndexChanged);
            this.listViewMessages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listViewMessages_KeyPress);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nrumer";
            this.columnHeader1.Width = 64;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Opis";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Czas trwania";
            this.columnHeader3.Width = 102;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.Location = new System.Drawing.Point(493, 706);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(108, 76);
            this.btnBack.TabIndex = 9;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnAddMessage
            // 
            this.btnAddMessage.BackColor = System.Drawing.Color.Transparent;
            this.btnAddMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMessage.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAddMessage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddMessage.Image = images.plus;
            this.btnAddMessage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddMessage.Location = new System.Drawing.Point(25, 690);
            this.btnAddMessage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAddMessage.Name = "btnAddMessage";
            this.btnAddMessage.Size = new System.Drawing.Size(134, 103);
            this.btnAddMessage.TabIndex = 10;
            this.btnAddMessage.Text = "Dodaj komunikat";
            this.btnAddMessage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddMessage.UseVisualStyleBackColor = false;
            this.btnAddMessage.Click += new System.EventHandler(this.btnAddMessage_Click);
            // 
            // lblMemUsage
            // 
            this.lblMemUsage.BackColor = System.Drawing.Color.Transparent;
            this.lblMemUsage.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMemUsage.Location = new System.Drawing.Point(234, 617);
            this.lblMemUsage.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblMemUsage.Name = "lblMemUsage";
            this.lblMemUsage.Size = new System.Drawing.Size(148, 32);
            this.lblMemUsage.TabIndex = 11;
            this.lblMemUsage.Text = "Zajętość pamięci:";
            this.lblMemUsage.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelBookedSpace
            // 
            this.labelBookedSpace.BackColor = System.Drawing.Color.Transparent;
            this.labelBookedSpace.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelBookedSpace.Location = new System.Drawing.Point(389, 621);
            this.labelBookedSpace.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.labelBookedSpace.Name = "labelBookedSpace";
            this.labelBookedSpace.Size = new System.Drawing.Size(212, 29);
            this.labelBookedSpace.TabIndex = 12;
            this.labelBookedSpace.Text = "0   ";
            this.labelBookedSpace.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelFreeSpace
            // 
            this.labelFreeSpace.BackColor = System.Drawing.Color.Transparent;
            this.labelFreeSpace.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFreeSpace.Location = new System.Drawing.Point(389, 656);
            this.labelFreeSpace.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.labelFreeSpace.Name = "labelFreeSpace";
            this.labelFreeSpace.Size = new System.Drawing.Size(212, 29);
            this.labelFreeSpace.TabIndex = 14;
            this.labelFreeSpace.Text = "0";
            this.labelFreeSpace.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblMemFree
            // 
            this.lblMemFree.BackColor = System.Drawing.Color.Transparent;
            this.lblMemFree.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMemFree.Location = new System.Drawing.Point(234, 651);
            this.lblMemFree.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblMemFree.Name = "lblMemFree";
            this.lblMemFree.Size = new System.Drawing.Size(148, 32);
            this.lblMemFree.TabIndex = 13;
            this.lblMemFree.Text = "Pozostało:";
            this.lblMemFree.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // openFileDialogMessages
            // 
            this.openFileDialogMessages.Filter = "Sound files (*.wav)|*.wav";
            // 
            // btnUndo
            // 
            this.btnUndo.BackColor = System.Drawing.Color.Transparent;
            this.btnUndo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndo.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnUndo.Image = images.btn_undo;
            this.btnUndo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUndo.Location = new System.Drawing.Point(327, 690);
            this.btnUndo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(133, 103);
            this.btnUndo.TabIndex = 18;
            this.btnUndo.Text = "Usuń ostatni";
            this.btnUndo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUndo.UseVisualStyleBackColor = false;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = images.x;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(582, 9);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 62;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormMessages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = images.main_bkgnd;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(621, 817);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMessagesHeader);
            this.Controls.Add(this.labelFreeSpace);
            this.Controls.Add(this.lblMemFree);
            this.Controls.Add(this.labelBookedSpace);
            this.Controls.Add(this.lblMemUsage);
            this.Controls.Add(this.listViewMessages);
            this.Controls.Add(this.btnAddMessage);
            this.Controls.Add(this.btnPlayMessage);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.btnBack);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormMessages";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMessages_FormClosing);
            this.Load += new System.EventHandler(this.FormMessages_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMessages_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion
       
    }
}
