namespace SAW
{
    partial class InputSeqPanel
    {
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

        private void InitializeComponent()
        {
            this.lblSiren = new System.Windows.Forms.Label();
            this.comboSiren = new System.Windows.Forms.ComboBox();
            this.numSirenTime = new System.Windows.Forms.NumericUpDown();
            this.lblPause1 = new System.Windows.Forms.Label();
            this.numPause1 = new System.Windows.Forms.NumericUpDown();
            this.lblMessage = new System.Windows.Forms.Label();
            this.comboMessage = new System.Windows.Forms.ComboBox();
            this.lblMessageTime = new System.Windows.Forms.Label();
            this.lblMessageTimeValue = new System.Windows.Forms.Label();
            this.lblPause2 = new System.Windows.Forms.Label();
            this.numPause2 = new System.Windows.Forms.NumericUpDown();
            this.lblVolume = new System.Windows.Forms.Label();
            this.trackBarVolume = new System.Windows.Forms.TrackBar();
            this.chkAmplify = new System.Windows.Forms.CheckBox();
            this.lblTotalTime = new System.Windows.Forms.Label();
            this.lblTotalTimeValue = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSirenTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPause1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPause2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSiren
            // 
            this.lblSiren.BackColor = System.Drawing.Color.Transparent;
            this.lblSiren.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSiren.Location = new System.Drawing.Point(20, 20);
            this.lblSiren.Size = new System.Drawing.Size(180, 28);
            this.lblSiren.Name = "lblSiren";
            this.lblSiren.TabIndex = 0;
            // 
            // comboSiren
            // 
            this.comboSiren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSiren.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboSiren.Location = new System.Drawing.Point(200, 18);
            this.comboSiren.Size = new System.Drawing.Size(420, 27);
            this.comboSiren.Name = "comboSiren";
            this.comboSiren.TabIndex = 1;
            this.comboSiren.SelectedIndexChanged += new System.EventHandler(this.evtChanged);
            // 
            // numSirenTime
            // 
            this.numSirenTime.DecimalPlaces = 2;
            this.numSirenTime.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numSirenTime.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.numSirenTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numSirenTime.Location = new System.Drawing.Point(630, 18);
            this.numSirenTime.Size = new System.Drawing.Size(100, 27);
            this.numSirenTime.Name = "numSirenTime";
            this.numSirenTime.TabIndex = 2;
            this.numSirenTime.ValueChanged += new System.EventHandler(this.evtChanged);
            // 
            // lblPause1
            // 
            this.lblPause1.BackColor = System.Drawing.Color.Transparent;
            this.lblPause1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPause1.Location = new System.Drawing.Point(20, 60);
            this.lblPause1.Size = new System.Drawing.Size(180, 28);
            this.lblPause1.Name = "lblPause1";
            this.lblPause1.TabIndex = 3;
            // 
            // numPause1
            // 
            this.numPause1.DecimalPlaces = 2;
            this.numPause1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numPause1.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.numPause1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numPause1.Location = new System.Drawing.Point(200, 58);
            this.numPause1.Size = new System.Drawing.Size(100, 27);
            this.numPause1.Name = "numPause1";
            this.numPause1.TabIndex = 4;
            this.numPause1.ValueChanged += new System.EventHandler(this.evtChanged);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessage.Location = new System.Drawing.Point(20, 100);
            this.lblMessage.Size = new System.Drawing.Size(180, 28);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.TabIndex = 5;
            // 
            // comboMessage
            // 
            this.comboMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMessage.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboMessage.Location = new System.Drawing.Point(200, 98);
            this.comboMessage.Size = new System.Drawing.Size(420, 27);
            this.comboMessage.Name = "comboMessage";
            this.comboMessage.TabIndex = 6;
            this.comboMessage.SelectedIndexChanged += new System.EventHandler(this.evtChanged);
            // 
            // lblMessageTime
            // 
            this.lblMessageTime.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessageTime.Location = new System.Drawing.Point(20, 140);
            this.lblMessageTime.Size = new System.Drawing.Size(180, 28);
            this.lblMessageTime.Name = "lblMessageTime";
            this.lblMessageTime.TabIndex = 7;
            // 
            // lblMessageTimeValue
            // 
            this.lblMessageTimeValue.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageTimeValue.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessageTimeValue.Location = new System.Drawing.Point(200, 140);
            this.lblMessageTimeValue.Size = new System.Drawing.Size(150, 28);
            this.lblMessageTimeValue.Name = "lblMessageTimeValue";
            this.lblMessageTimeValue.TabIndex = 8;
            // 
            // lblPause2
            // 
            this.lblPause2.BackColor = System.Drawing.Color.Transparent;
            this.lblPause2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPause2.Location = new System.Drawing.Point(20, 180);
            this.lblPause2.Size = new System.Drawing.Size(180, 28);
            this.lblPause2.Name = "lblPause2";
            this.lblPause2.TabIndex = 9;
            // 
            // numPause2
            // 
            this.numPause2.DecimalPlaces = 2;
            this.numPause2.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numPause2.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.numPause2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numPause2.Location = new System.Drawing.Point(200, 178);
            this.numPause2.Size = new System.Drawing.Size(100, 27);
            this.numPause2.Name = "numPause2";
            this.numPause2.TabIndex = 10;
            this.numPause2.ValueChanged += new System.EventHandler(this.evtChanged);
            // 
            // lblVolume
            // 
            this.lblVolume.BackColor = System.Drawing.Color.Transparent;
            this.lblVolume.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVolume.Location = new System.Drawing.Point(20, 225);
            this.lblVolume.Size = new System.Drawing.Size(180, 28);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.TabIndex = 11;
            // 
            // trackBarVolume
            // 
            this.trackBarVolume.Location = new System.Drawing.Point(200, 215);
            this.trackBarVolume.Maximum = 8;
            this.trackBarVolume.Minimum = 1;
            this.trackBarVolume.Size = new System.Drawing.Size(300, 45);
            this.trackBarVolume.Value = 8;
            this.trackBarVolume.Name = "trackBarVolume";
            this.trackBarVolume.TabIndex = 12;
            this.trackBarVolume.ValueChanged += new System.EventHandler(this.evtChanged);
            // 
            // chkAmplify
            // 
            this.chkAmplify.BackColor = System.Drawing.Color.Transparent;
            this.chkAmplify.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkAmplify.Location = new System.Drawing.Point(520, 222);
            this.chkAmplify.Size = new System.Drawing.Size(210, 30);
            this.chkAmplify.Name = "chkAmplify";
            this.chkAmplify.TabIndex = 13;
            this.chkAmplify.CheckedChanged += new System.EventHandler(this.evtChanged);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalTime.Location = new System.Drawing.Point(20, 275);
            this.lblTotalTime.Size = new System.Drawing.Size(180, 28);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.TabIndex = 14;
            // 
            // lblTotalTimeValue
            // 
            this.lblTotalTimeValue.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalTimeValue.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalTimeValue.Location = new System.Drawing.Point(200, 275);
            this.lblTotalTimeValue.Size = new System.Drawing.Size(150, 28);
            this.lblTotalTimeValue.Name = "lblTotalTimeValue";
            this.lblTotalTimeValue.TabIndex = 15;
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOk.Location = new System.Drawing.Point(460, 320);
            this.btnOk.Size = new System.Drawing.Size(130, 38);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 16;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCancel.Location = new System.Drawing.Point(600, 320);
            this.btnCancel.Size = new System.Drawing.Size(130, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // InputSeqPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SAW.images.light_bkgnd;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(750, 375);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblTotalTimeValue);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.chkAmplify);
            this.Controls.Add(this.trackBarVolume);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.numPause2);
            this.Controls.Add(this.lblPause2);
            this.Controls.Add(this.lblMessageTimeValue);
            this.Controls.Add(this.lblMessageTime);
            this.Controls.Add(this.comboMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.numPause1);
            this.Controls.Add(this.lblPause1);
            this.Controls.Add(this.numSirenTime);
            this.Controls.Add(this.comboSiren);
            this.Controls.Add(this.lblSiren);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "InputSeqPanel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAW";
            ((System.ComponentModel.ISupportInitialize)(this.numSirenTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPause1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPause2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSiren;
        private System.Windows.Forms.ComboBox comboSiren;
        private System.Windows.Forms.NumericUpDown numSirenTime;
        private System.Windows.Forms.Label lblPause1;
        private System.Windows.Forms.NumericUpDown numPause1;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ComboBox comboMessage;
        private System.Windows.Forms.Label lblMessageTime;
        private System.Windows.Forms.Label lblMessageTimeValue;
        private System.Windows.Forms.Label lblPause2;
        private System.Windows.Forms.NumericUpDown numPause2;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.TrackBar trackBarVolume;
        private System.Windows.Forms.CheckBox chkAmplify;
        private System.Windows.Forms.Label lblTotalTime;
        private System.Windows.Forms.Label lblTotalTimeValue;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
