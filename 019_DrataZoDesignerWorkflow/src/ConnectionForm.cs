/*
 * Collects database and license settings in a Windows Forms dialog and uses them to connect the
 * designer's shared environment or disconnect it. The constructor builds the controls first. Init
 * then fills the database type list from the DBTYPE enum names and seeds a default license server
 * when no connection exists. The Connect button reads its own caption as the connection state.
 * GetConnectionInfo turns the current field values into the DIConnectionInfo passed to
 * WFDesignerEnvironment.Connect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using DrataZo.Designer.Core;
using DrataZo.Designer.Core.DataFlow;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Properties;
using DrataZo.Designer.Resources.Localization;
using DrataZo.Designer.ToolBox;
using DrataZo.Common.UI;
using DrataZo.Designer.UI;
using DrataZo.Designer.Workflow;
using DrataZo.Designer.I18N;
using DrataZo.Designer.DataProvider;
using GALTEREL.Data.DI;



namespace DrataZo.Designer.Workflow
{
    public class ConnectionForm : System.Windows.Forms.Form
    {
		private IContainer components;
        private GroupBox groupBoxDBInfo;
        private Label labelDBType;
        private GroupBox groupBoxB1Info;
        private ComboBox comboBoxDBType;
        private Label label1;
        private ComboBox comboBoxDBServer;
        private TextBox textBoxDBUsername;
        private Label labelDBUsername;
        private TextBox textBoxDBPassword;
        private Label labelDBPassword;
        private Label labelB1Username;
        private ComboBox comboBoxCompanyDB;
        private Label labelDBName;
        private Button buttonConnect;
        private TextBox textBoxLicenseServer;
        private Label labelLicenseServer;
        private TextBox textBoxB1Username;
        private TextBox textBoxB1Password;
        private Label labelB1Password;

        public ConnectionForm()
        {           
            // InitializeComponent must run before Init, because Init writes to comboBoxDBType and
            // textBoxLicenseServer, which only exist after it.
            InitializeComponent();
            Init();
        }
        

        private void Init()
        {
            Dictionary<string, int> d = new Dictionary<string, int>();
            // The list holds enum names, so SelectedValue later yields a name string that
            // GetConnectionInfo parses back into DBTYPE.
            comboBoxDBType.DataSource = Enum.GetNames(typeof(DBTYPE)).ToList<string>();

            if (WFDesignerEnvironment.DataProvider.Connection == null)
            {
                this.textBoxLicenseServer.Text = "localhost:30000";
                return;
            }
            var status = WFDesignerEnvironment.DataProvider.Connection.Status;



        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The caption doubles as state: it changes only when Connect or Disconnect returns
            // true, so a failed attempt leaves the button offering the same action again.
            if (this.buttonConnect.Text == "Connect")
            {
                if (WFDesignerEnvironment.Connect(GetConnectionInfo()))
                {
                    this.buttonConnect.Text = "Disconnect";

                }
            }
            else
            {
                if (WFDesignerEnvironment.Disconnect())
                {
                    this.buttonConnect.Text = "Connect";

                }
            }
        }

        public DIConnectionInfo GetConnectionInfo()
        {

            // DBType is parsed case-insensitively from the selected name. GetHashCode on an
            // int-backed enum gives its numeric value, so a name whose value is 6 is sent as "6".
            DIConnectionInfo con = new DIConnectionInfo()
            {
                DBServer = this.comboBoxDBServer.Text,
                DBName = this.comboBoxCompanyDB.Text,
                DBUserName = this.textBoxDBUsername.Text,
                DBPassword = this.textBoxDBPassword.Text,
                B1UserName = this.textBoxB1Username.Text,
                B1UserPassword = this.textBoxB1Password.Text,
                LicenseServer = this.textBoxLicenseServer.Text,
                DBType = Enum.Parse(typeof(DBTYPE), this.comboBoxDBType.SelectedValue.ToString(), true).GetHashCode().ToString()                

            };
            con.Language = "3";
            return con;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
       




        /// <summary>
        /// Stacks the two group boxes vertically with the button below them. DropDownList on
        /// comboBoxDBType limits the choices to the enum names GetConnectionInfo can parse, and
        /// both password boxes mask input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDBInfo = new System.Windows.Forms.GroupBox();
            this.groupBoxB1Info = new System.Windows.Forms.GroupBox();
            this.labelDBType = new System.Windows.Forms.Label();
            this.comboBoxDBType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxDBServer = new System.Windows.Forms.ComboBox();
            this.labelDBUsername = new System.Windows.Forms.Label();
            this.textBoxDBUsername = new System.Windows.Forms.TextBox();
            this.labelDBPassword = new System.Windows.Forms.Label();
            this.textBoxDBPassword = new System.Windows.Forms.TextBox();
            this.labelDBName = new System.Windows.Forms.Label();
            this.comboBoxCompanyDB = new System.Windows.Forms.ComboBox();
            this.labelB1Username = new System.Windows.Forms.Label();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelLicenseServer = new System.Windows.Forms.Label();
            this.textBoxLicenseServer = new System.Windows.Forms.TextBox();
            this.textBoxB1Username = new System.Windows.Forms.TextBox();
            this.labelB1Password = new System.Windows.Forms.Label();
            this.textBoxB1Password = new System.Windows.Forms.TextBox();
            this.groupBoxDBInfo.SuspendLayout();
            this.groupBoxB1Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDBInfo
            // 
            this.groupBoxDBInfo.Controls.Add(this.textBoxDBPassword);
            this.groupBoxDBInfo.Controls.Add(this.labelDBPassword);
            this.groupBoxDBInfo.Controls.Add(this.textBoxDBUsername);
            this.groupBoxDBInfo.Controls.Add(this.labelDBUsername);
            this.groupBoxDBInfo.Controls.Add(this.comboBoxDBServer);
            this.groupBoxDBInfo.Controls.Add(this.label1);
            this.groupBoxDBInfo.Controls.Add(this.comboBoxDBType);
            this.groupBoxDBInfo.Controls.Add(this.labelDBType);
            this.groupBoxDBInfo.Location = new System.Drawing.Point(16, 12);
            this.groupBoxDBInfo.Name = "groupBoxDBInfo";
            this.groupBoxDBInfo.Size = new System.Drawing.Size(296, 171);
            this.groupBoxDBInfo.TabIndex = 0;
            this.groupBoxDBInfo.TabStop = false;
            this.groupBoxDBInfo.Text = "Database Configuration";
            // 
            // groupBoxB1Info
            // 
            this.groupBoxB1Info.Controls.Add(this.textBoxB1Password);
            this.groupBoxB1Info.Controls.Add(this.labelB1Password);
            this.groupBoxB1Info.Controls.Add(this.textBoxB1Username);
            this.groupBoxB1Info.Controls.Add(this.textBoxLicenseServer);
            this.groupBoxB1Info.Controls.Add(this.labelLicenseServer);
            this.groupBoxB1Info.Controls.Add(this.labelB1Username);
            this.groupBoxB1Info.Controls.Add(this.comboBoxCompanyDB);
            this.groupBoxB1Info.Controls.Add(this.labelDBName);
            this.groupBoxB1Info.Location = new System.Drawing.Point(16, 189);
            this.groupBoxB1Info.Name = "groupBoxB1Info";
            this.groupBoxB1Info.Size = new System.Drawing.Size(296, 171);
            this.groupBoxB1Info.TabIndex = 1;
            this.groupBoxB1Info.TabStop = false;
            this.groupBoxB1Info.Text = "JalbeVio Configuration";
            // 
            // labelDBType
            // 
            this.labelDBType.AutoSize = true;
            this.labelDBType.Location = new System.Drawing.Point(47, 28);
            this.labelDBType.Name = "labelDBType";
            this.labelDBType.Size = new System.Drawing.Size(49, 13);
            this.labelDBType.TabIndex = 0;
            this.labelDBType.Text = "DB Type";
            // 
            // comboBoxDBType
            // 
            this.comboBoxDBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDBType.FormattingEnabled = true;
            this.comboBoxDBType.Location = new System.Drawing.Point(128, 25);
            this.comboBoxDBType.Name = "comboBoxDBType";
            this.comboBoxDBType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDBType.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "DB Server";
            // 
            // comboBoxDBServer
            // 
            this.comboBoxDBServer.FormattingEnabled = true;
            this.comboBoxDBServer.Location = new System.Drawing.Point(128, 59);
            this.comboBoxDBServer.Name = "comboBoxDBServer";
            this.comboBoxDBServer.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDBServer.TabIndex = 3;
            // 
            // labelDBUsername
            // 
            this.labelDBUsername.AutoSize = true;
            this.labelDBUsername.Location = new System.Drawing.Point(47, 95);
            this.labelDBUsername.Name = "labelDBUsername";
            this.labelDBUsername.Size = new System.Drawing.Size(73, 13);
            this.labelDBUsername.TabIndex = 4;
            this.labelDBUsername.Text = "DB Username";
            // 
            // textBoxDBUsername
            // 
            this.textBoxDBUsername.Location = new System.Drawing.Point(128, 93);
            this.textBoxDBUsername.Name = "textBoxDBUsername";
            this.textBoxDBUsername.Size = new System.Drawing.Size(121, 20);
            this.textBoxDBUsername.TabIndex = 5;
            // 
            // labelDBPassword
            // 
            this.labelDBPassword.AutoSize = true;
            this.labelDBPassword.Location = new System.Drawing.Point(47, 128);
            this.labelDBPassword.Name = "labelDBPassword";
            this.labelDBPassword.Size = new System.Drawing.Size(71, 13);
            this.labelDBPassword.TabIndex = 6;
            this.labelDBPassword.Text = "DB Password";
            // 
            // textBoxDBPassword
            // 
            this.textBoxDBPassword.Location = new System.Drawing.Point(127, 126);
            this.textBoxDBPassword.Name = "textBoxDBPassword";
            this.textBoxDBPassword.PasswordChar = '*';
            this.textBoxDBPassword.Size = new System.Drawing.Size(121, 20);
            this.textBoxDBPassword.TabIndex = 7;
            // 
            // labelDBName
            // 
            this.labelDBName.AutoSize = true;
            this.labelDBName.Location = new System.Drawing.Point(47, 60);
            this.labelDBName.Name = "labelDBName";
            this.labelDBName.Size = new System.Drawing.Size(69, 13);
            this.labelDBName.TabIndex = 10;
            this.labelDBName.Text = "Company DB";
            // 
            // comboBoxCompanyDB
            // 
            this.comboBoxCompanyDB.FormattingEnabled = true;
            this.comboBoxCompanyDB.Location = new System.Drawing.Point(128, 57);
            this.comboBoxCompanyDB.Name = "comboBoxCompanyDB";
            this.comboBoxCompanyDB.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCompanyDB.TabIndex = 11;
            // 
            // labelB1Username
            // 
            this.labelB1Username.AutoSize = true;
            this.labelB1Username.Location = new System.Drawing.Point(47, 96);
            this.labelB1Username.Name = "labelB1Username";
            this.labelB1Username.Size = new System.Drawing.Size(71, 13);
            this.labelB1Username.TabIndex = 12;
            this.labelB1Username.Text = "JalbeVio Username";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(128, 376);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 2;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelLicenseServer
            // 
            this.labelLicenseServer.AutoSize = true;
            this.labelLicenseServer.Location = new System.Drawing.Point(47, 26);
            this.labelLicenseServer.Name = "labelLicenseServer";
            this.labelLicenseServer.Size = new System.Drawing.Size(78, 13);
            this.labelLicenseServer.TabIndex = 8;
            this.labelLicenseServer.Text = "License Server";
            // 
            // textBoxLicenseServer
            // 
            this.textBoxLicenseServer.Location = new System.Drawing.Point(128, 22);
            this.textBoxLicenseServer.Name = "textBoxLicenseServer";
            this.textBoxLicenseServer.Size = new System.Drawing.Size(120, 20);
            this.textBoxLicenseServer.TabIndex = 9;
            // 
            // textBoxB1Username
            // 
            this.textBoxB1Username.Location = new System.Drawing.Point(127, 93);
            this.textBoxB1Username.Name = "textBoxB1Username";
            this.textBoxB1Username.Size = new System.Drawing.Size(121, 20);
            this.textBoxB1Username.TabIndex = 13;
            // 
            // labelB1Password
            // 
            this.labelB1Password.AutoSize = true;
            this.labelB1Password.Location = new System.Drawing.Point(47, 131);
            this.labelB1Password.Name = "labelB1Password";
            this.labelB1Password.Size = new System.Drawing.Size(69, 13);
            this.labelB1Password.TabIndex = 14;
            this.labelB1Password.Text = "JalbeVio Password";
            // 
            // textBoxB1Password
            // 
            this.textBoxB1Password.Location = new System.Drawing.Point(128, 128);
            this.textBoxB1Password.Name = "textBoxB1Password";
            this.textBoxB1Password.PasswordChar = '*';
            this.textBoxB1Password.Size = new System.Drawing.Size(120, 20);
            this.textBoxB1Password.TabIndex = 15;
            // 
            // ConnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 411);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.groupBoxB1Info);
            this.Controls.Add(this.groupBoxDBInfo);
            this.Name = "ConnectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection Configuration";
            this.groupBoxDBInfo.ResumeLayout(false);
            this.groupBoxDBInfo.PerformLayout();
            this.groupBoxB1Info.ResumeLayout(false);
            this.groupBoxB1Info.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
