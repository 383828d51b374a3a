namespace talsaFen
{
    partial class FormB1LogIn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormB1LogIn));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.comboBoxServerType = new System.Windows.Forms.ComboBox();
            this.labelServerType = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.textBoxDBPassword = new System.Windows.Forms.TextBox();
            this.textBoxDBUserName = new System.Windows.Forms.TextBox();
            this.labelDBPassword = new System.Windows.Forms.Label();
            this.labelDBUserName = new System.Windows.Forms.Label();
            this.checkBoxTrusted = new System.Windows.Forms.CheckBox();
            this.labelServer = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxLicenseServer = new System.Windows.Forms.TextBox();
            this.labelLicenseServer = new System.Windows.Forms.Label();
            this.panelDBCredential = new System.Windows.Forms.Panel();
            this.buttonCredential = new System.Windows.Forms.Button();
            this.progressBarConnection = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.buttonConnectToServer = new System.Windows.Forms.Button();
            this.labelCompanyDB = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.comboBoxComanyDB = new System.Windows.Forms.ComboBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelDBCredential.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(253, 333);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(85, 23);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // comboBoxServerType
            // 
            this.comboBoxServerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServerType.FormattingEnabled = true;
            this.comboBoxServerType.Items.AddRange(new object[] {
            "SQL Server_2008",
            "SQL Server_2012",
            "SQL Server_2014",
            "SQL Server_2016"});
            this.comboBoxServerType.Location = new System.Drawing.Point(132, 82);
            this.comboBoxServerType.Name = "comboBoxServerType";
            this.comboBoxServerType.Size = new System.Drawing.Size(210, 21);
            this.comboBoxServerType.TabIndex = 2;
            // 
            // labelServerType
            // 
            this.labelServerType.AutoSize = true;
            this.labelServerType.Location = new System.Drawing.Point(9, 86);
            this.labelServerType.Name = "labelServerType";
            this.labelServerType.Size = new System.Drawing.Size(119, 13);
            this.labelServerType.TabIndex = 102;
            this.labelServerType.Text = "Database Server Type:";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.Location = new System.Drawing.Point(160, 333);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 23);
            this.buttonOK.TabIndex = 12;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new System.Drawing.Point(132, 109);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(193, 21);
            this.textBoxServer.TabIndex = 3;
            // 
            // textBoxDBPassword
            // 
            this.textBoxDBPassword.Location = new System.Drawing.Point(133, 26);
            this.textBoxDBPassword.Name = "textBoxDBPassword";
            this.textBoxDBPassword.PasswordChar = '*';
            this.textBoxDBPassword.Size = new System.Drawing.Size(210, 21);
            this.textBoxDBPassword.TabIndex = 5;
            // 
            // textBoxDBUserName
            // 
            this.textBoxDBUserName.Location = new System.Drawing.Point(133, 3);
            this.textBoxDBUserName.Name = "textBoxDBUserName";
            this.textBoxDBUserName.Size = new System.Drawing.Size(210, 21);
            this.textBoxDBUserName.TabIndex = 4;
            // 
            // labelDBPassword
            // 
            this.labelDBPassword.AutoSize = true;
            this.labelDBPassword.Location = new System.Drawing.Point(10, 30);
            this.labelDBPassword.Name = "labelDBPassword";
            this.labelDBPassword.Size = new System.Drawing.Size(57, 13);
            this.labelDBPassword.TabIndex = 105;
            this.labelDBPassword.Text = "Password:";
            // 
            // labelDBUserName
            // 
            this.labelDBUserName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.labelDBUserName.AutoSize = true;
            this.labelDBUserName.Location = new System.Drawing.Point(10, 7);
            this.labelDBUserName.Name = "labelDBUserName";
            this.labelDBUserName.Size = new System.Drawing.Size(63, 13);
            this.labelDBUserName.TabIndex = 104;
            this.labelDBUserName.Text = "User Name:";
            // 
            // checkBoxTrusted
            // 
            this.checkBoxTrusted.AutoSize = true;
            this.checkBoxTrusted.Location = new System.Drawing.Point(133, 51);
            this.checkBoxTrusted.Name = "checkBoxTrusted";
            this.checkBoxTrusted.Size = new System.Drawing.Size(141, 17);
            this.checkBoxTrusted.TabIndex = 6;
            this.checkBoxTrusted.Text = "Use Trusted Connection";
            this.checkBoxTrusted.UseVisualStyleBackColor = true;
            this.checkBoxTrusted.CheckedChanged += new System.EventHandler(this.checkBoxTrusted_CheckedChanged);
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new System.Drawing.Point(9, 113);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(92, 13);
            this.labelServer.TabIndex = 103;
            this.labelServer.Text = "Database Server:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-1, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(352, 51);
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            // 
            // textBoxLicenseServer
            // 
            this.textBoxLicenseServer.Location = new System.Drawing.Point(132, 55);
            this.textBoxLicenseServer.Name = "textBoxLicenseServer";
            this.textBoxLicenseServer.Size = new System.Drawing.Size(210, 21);
            this.textBoxLicenseServer.TabIndex = 1;
            // 
            // labelLicenseServer
            // 
            this.labelLicenseServer.AutoSize = true;
            this.labelLicenseServer.Location = new System.Drawing.Point(9, 59);
            this.labelLicenseServer.Name = "labelLicenseServer";
            this.labelLicenseServer.Size = new System.Drawing.Size(81, 13);
            this.labelLicenseServer.TabIndex = 101;
            this.labelLicenseServer.Text = "License Server:";
            // 
            // panelDBCredential
            // 
            this.panelDBCredential.Controls.Add(this.labelDBUserName);
            this.panelDBCredential.Controls.Add(this.labelDBPassword);
            this.panelDBCredential.Controls.Add(this.textBoxDBUserName);
            this.panelDBCredential.Controls.Add(this.textBoxDBPassword);
            this.panelDBCredential.Controls.Add(this.checkBoxTrusted);
            this.panelDBCredential.Location = new System.Drawing.Point(-1, 137);
            this.panelDBCredential.Name = "panelDBCredential";
            this.panelDBCredential.Size = new System.Drawing.Size(352, 69);
            this.panelDBCredential.TabIndex = 48;
            // 
            // buttonCredential
            // 
            this.buttonCredential.Location = new System.Drawing.Point(325, 109);
            this.buttonCredential.Name = "buttonCredential";
            this.buttonCredential.Size = new System.Drawing.Size(17, 21);
            this.buttonCredential.TabIndex = 15;
            this.buttonCredential.Text = "...";
            this.buttonCredential.UseVisualStyleBackColor = true;
            this.buttonCredential.Click += new System.EventHandler(this.buttonCredential_Click);
            // 
            // progressBarConnection
            // 
            this.progressBarConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBarConnection.BackColor = System.Drawing.SystemColors.Window;
            this.progressBarConnection.ForeColor = System.Drawing.Color.FromArgb(240, 171, 0);
            this.progressBarConnection.Location = new System.Drawing.Point(12, 338);
            this.progressBarConnection.Name = "progressBarConnection";
            this.progressBarConnection.Size = new System.Drawing.Size(135, 12);
            this.progressBarConnection.Step = 100;
            this.progressBarConnection.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarConnection.TabIndex = 104;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // buttonConnectToServer
            // 
            this.buttonConnectToServer.Location = new System.Drawing.Point(132, 214);
            this.buttonConnectToServer.Name = "buttonConnectToServer";
            this.buttonConnectToServer.Size = new System.Drawing.Size(210, 23);
            this.buttonConnectToServer.TabIndex = 109;
            this.buttonConnectToServer.Text = "Connect to Server";
            this.buttonConnectToServer.UseVisualStyleBackColor = true;
            this.buttonConnectToServer.Click += new System.EventHandler(this.buttonConnectToServer_Click);
            // 
            // labelCompanyDB
            // 
            this.labelCompanyDB.AutoSize = true;
            this.labelCompanyDB.Location = new System.Drawing.Point(9, 248);
            this.labelCompanyDB.Name = "labelCompanyDB";
            this.labelCompanyDB.Size = new System.Drawing.Size(105, 13);
            this.labelCompanyDB.TabIndex = 113;
            this.labelCompanyDB.Text = "Company Database:";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(132, 270);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(210, 21);
            this.textBoxUserName.TabIndex = 111;
            this.textBoxUserName.Text = "manager";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(9, 274);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(63, 13);
            this.labelUserName.TabIndex = 114;
            this.labelUserName.Text = "User Name:";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(9, 300);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(57, 13);
            this.labelPassword.TabIndex = 115;
            this.labelPassword.Text = "Password:";
            // 
            // comboBoxComanyDB
            // 
            this.comboBoxComanyDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComanyDB.FormattingEnabled = true;
            this.comboBoxComanyDB.Location = new System.Drawing.Point(132, 244);
            this.comboBoxComanyDB.Name = "comboBoxComanyDB";
            this.comboBoxComanyDB.Size = new System.Drawing.Size(210, 21);
            this.comboBoxComanyDB.TabIndex = 110;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(132, 296);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(210, 21);
            this.textBoxPassword.TabIndex = 112;
            // 
            // FormB1LogIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 367);
            this.Controls.Add(this.labelCompanyDB);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.comboBoxComanyDB);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonConnectToServer);
            this.Controls.Add(this.progressBarConnection);
            this.Controls.Add(this.buttonCredential);
            this.Controls.Add(this.textBoxLicenseServer);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelLicenseServer);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.comboBoxServerType);
            this.Controls.Add(this.labelServerType);
            this.Controls.Add(this.panelDBCredential);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormB1LogIn";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "B1LogIn";
            this.Load += new System.EventHandler(this.FormB1LogIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelDBCredential.ResumeLayout(false);
            this.panelDBCredential.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ComboBox comboBoxServerType;
        private System.Windows.Forms.Label labelServerType;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textBoxServer;
        private System.Windows.Forms.TextBox textBoxDBPassword;
        private System.Windows.Forms.TextBox textBoxDBUserName;
        private System.Windows.Forms.Label labelDBPassword;
        private System.Windows.Forms.Label labelDBUserName;
        private System.Windows.Forms.CheckBox checkBoxTrusted;
        private System.Windows.Forms.Label labelServer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBoxLicenseServer;
        private System.Windows.Forms.Label labelLicenseServer;
        private System.Windows.Forms.Panel panelDBCredential;
        private System.Windows.Forms.Button buttonCredential;
        private System.Windows.Forms.ProgressBar progressBarConnection;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button buttonConnectToServer;
        private System.Windows.Forms.Label labelCompanyDB;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.ComboBox comboBoxComanyDB;
        private System.Windows.Forms.TextBox textBoxPassword;
    }
}
