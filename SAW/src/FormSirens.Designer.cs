using System.Drawing;

namespace SAW
{
    partial class FormSirens
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSirens));
            this.lblSirensHeader = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnPlaySiren = new System.Windows.Forms.Button();
            this.listViewSirens = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSirensHeader
            // 
            this.lblSirensHeader.BackColor = System.Drawing.Color.White;
            this.lblSirensHeader.Font = new System.Drawing.Font("Consolas", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSirensHeader.Location = new System.Drawing.Point(18, 23);
            this.lblSirensHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSirensHeader.Name = "lblSirensHeader";
            this.lblSirensHeader.Size = new System.Drawing.Size(569, 61);
            this.lblSirensHeader.TabIndex = 7;
            this.lblSirensHeader.Text = "Lista syren";
            this.lblSirensHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSirensHeader.Click += new System.EventHandler(this.lblSirensHeader_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBack.Location = new System.Drawing.Point(505, 626);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(105, 108);
            this.btnBack.TabIndex = 11;
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnPlaySiren
            // 
            this.btnPlaySiren.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaySiren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaySiren.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPlaySiren.Image = global::SAW.images.play;
            this.btnPlaySiren.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPlaySiren.Location = new System.Drawing.Point(18, 626);
            this.btnPlaySiren.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPlaySiren.Name = "btnPlaySiren";
            this.btnPlaySiren.Size = new System.Drawing.Size(140, 108);
            this.btnPlaySiren.TabIndex = 10;
            this.btnPlaySiren.Text = "Odtwarzaj";
            this.btnPlaySiren.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPlaySiren.UseVisualStyleBackColor = false;
            this.btnPlaySiren.Click += new System.EventHandler(this.btnPlaySiren_Click);
            // 
            // listViewSirens
            // 
            this.listViewSirens.BackColor = System.Drawing.Color.White;
            this.listViewSirens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewSirens.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewSirens.FullRowSelect = true;
            this.listViewSirens.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
                    "1",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "2",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "3",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "4",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "5",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "6",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "7",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "8",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "9",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "10",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "11",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "12",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "13",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "14",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "15",
                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                    "16",
                    ""}, -1)});
            this.listViewSirens.Location = new System.Drawing.Point(18, 89);
            this.listViewSirens.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listViewSirens.MultiSelect = false;
            this.listViewSirens.Name = "listViewSirens";
            this.listViewSirens.Size = new System.Drawing.Size(592, 526);
            this.listViewSirens.TabIndex = 12;
            this.listViewSirens.UseCompatibleStateImageBehavior = false;
            this.listViewSirens.View = System.Windows.Forms.View.Details;
            this.listViewSirens.SelectedIndexChanged += new System.EventHandler(this.listViewSirens_SelectedIndexChanged);
            this.listViewSirens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listViewSirens_KeyPress);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nr.";
            this.columnHeader1.Width = 42;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Opis";
            this.columnHeader2.Width = 358;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::SAW.images.x;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(591, 9);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 63;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormSirens
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SAW.images.main_bkgnd;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(630, 738);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.listViewSirens);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPlaySiren);
            this.Controls.Add(this.lblSirensHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormSirens";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSirens_FormClosing);
            this.Load += new System.EventHandler(this.FormSirens_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormSirens_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSirensHeader;
        private System.Windows.Forms.Button btnBack;
        public System.Windows.Forms.Button btnPlaySiren;
        public System.Windows.Forms.ListView listViewSirens;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnClose;
    }
}
