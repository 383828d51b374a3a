namespace talsaFen
{
    partial class FormLanguage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnToLeft = new System.Windows.Forms.Button();
            this.lblSelectLang = new System.Windows.Forms.Label();
            this.lblAvailLang = new System.Windows.Forms.Label();
            this.dgvSelectedLang = new System.Windows.Forms.DataGridView();
            this.colSelLang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnToRight = new System.Windows.Forms.Button();
            this.dgvAvailLang = new System.Windows.Forms.DataGridView();
            this.colAvailLang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedLang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailLang)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel2.Controls.Add(this.btnOK);
            this.splitContainer1.Size = new System.Drawing.Size(478, 422);
            this.splitContainer1.SplitterDistance = 378;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnToLeft);
            this.groupBox1.Controls.Add(this.lblSelectLang);
            this.groupBox1.Controls.Add(this.lblAvailLang);
            this.groupBox1.Controls.Add(this.dgvSelectedLang);
            this.groupBox1.Controls.Add(this.btnToRight);
            this.groupBox1.Controls.Add(this.dgvAvailLang);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(478, 378);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnToLeft
            // 
            this.btnToLeft.Location = new System.Drawing.Point(187, 232);
            this.btnToLeft.Name = "btnToLeft";
            this.btnToLeft.Size = new System.Drawing.Size(32, 23);
            this.btnToLeft.TabIndex = 17;
            this.btnToLeft.Text = "<";
            this.btnToLeft.UseVisualStyleBackColor = true;
            this.btnToLeft.Click += new System.EventHandler(this.btnToLeft_Click);
            // 
            // lblSelectLang
            // 
            this.lblSelectLang.AutoSize = true;
            this.lblSelectLang.Location = new System.Drawing.Point(232, 13);
            this.lblSelectLang.Name = "lblSelectLang";
            this.lblSelectLang.Size = new System.Drawing.Size(111, 13);
            this.lblSelectLang.TabIndex = 14;
            this.lblSelectLang.Text = "Selected Languages";
            // 
            // lblAvailLang
            // 
            this.lblAvailLang.AutoSize = true;
            this.lblAvailLang.Location = new System.Drawing.Point(9, 13);
            this.lblAvailLang.Name = "lblAvailLang";
            this.lblAvailLang.Size = new System.Drawing.Size(106, 13);
            this.lblAvailLang.TabIndex = 13;
            this.lblAvailLang.Text = "Available Languages";
            // 
            // dgvSelectedLang
            // 
            this.dgvSelectedLang.AllowUserToAddRows = false;
            this.dgvSelectedLang.AllowUserToDeleteRows = false;
            this.dgvSelectedLang.AllowUserToResizeColumns = false;
            this.dgvSelectedLang.AllowUserToResizeRows = false;
            this.dgvSelectedLang.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSelectedLang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedLang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelLang,
            this.colSelVisible});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectedLang.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelectedLang.Location = new System.Drawing.Point(232, 30);
            this.dgvSelectedLang.Name = "dgvSelectedLang";
            this.dgvSelectedLang.ReadOnly = true;
            this.dgvSelectedLang.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvSelectedLang.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelectedLang.Size = new System.Drawing.Size(237, 340);
            this.dgvSelectedLang.TabIndex = 18;
            this.dgvSelectedLang.SelectionChanged += new System.EventHandler(this.dgvSelectedLang_SelectionChanged);
            this.dgvSelectedLang.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectedLang_CellContentClick);
            // 
            // colSelLang
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSelLang.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSelLang.HeaderText = "Language";
            this.colSelLang.Name = "colSelLang";
            this.colSelLang.ReadOnly = true;
            this.colSelLang.Width = 130;
            // 
            // colSelVisible
            // 
            this.colSelVisible.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSelVisible.HeaderText = "Visible";
            this.colSelVisible.Name = "colSelVisible";
            this.colSelVisible.ReadOnly = true;
            // 
            // btnToRight
            // 
            this.btnToRight.Location = new System.Drawing.Point(187, 173);
            this.btnToRight.Name = "btnToRight";
            this.btnToRight.Size = new System.Drawing.Size(32, 23);
            this.btnToRight.TabIndex = 16;
            this.btnToRight.Text = ">";
            this.btnToRight.UseVisualStyleBackColor = true;
            this.btnToRight.Click += new System.EventHandler(this.btnToRight_Click);
            // 
            // dgvAvailLang
            // 
            this.dgvAvailLang.AllowUserToAddRows = false;
            this.dgvAvailLang.AllowUserToDeleteRows = false;
            this.dgvAvailLang.AllowUserToResizeColumns = false;
            this.dgvAvailLang.AllowUserToResizeRows = false;
            this.dgvAvailLang.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAvailLang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAvailLang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAvailLang});
            this.dgvAvailLang.Location = new System.Drawing.Point(9, 30);
            this.dgvAvailLang.Name = "dgvAvailLang";
            this.dgvAvailLang.ReadOnly = true;
            this.dgvAvailLang.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvAvailLang.Size = new System.Drawing.Size(166, 340);
            this.dgvAvailLang.TabIndex = 15;
            this.dgvAvailLang.SelectionChanged += new System.EventHandler(this.dgvAvailLang_SelectionChanged);
            // 
            // colAvailLang
            // 
            this.colAvailLang.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAvailLang.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAvailLang.HeaderText = "Language";
            this.colAvailLang.Name = "colAvailLang";
            this.colAvailLang.ReadOnly = true;
            this.colAvailLang.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(95, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(10, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 422);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLanguage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Change Languages";
            this.Load += new System.EventHandler(this.FormLanguage_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedLang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailLang)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnToLeft;
        private System.Windows.Forms.Label lblSelectLang;
        private System.Windows.Forms.Label lblAvailLang;
        private System.Windows.Forms.DataGridView dgvSelectedLang;
        private System.Windows.Forms.Button btnToRight;
        private System.Windows.Forms.DataGridView dgvAvailLang;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAvailLang;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelLang;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelVisible;
    }
}
