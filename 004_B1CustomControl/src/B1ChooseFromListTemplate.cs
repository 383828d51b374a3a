/*
 * Shows a read-only grid of rows over an owner form and returns one cell value from the chosen
 * row. Display calls the derived form's OnPreparelist, places this form 10 pixels right of and
 * below the owner, and disables the owner. Choose raises ChooseFromCompleted with the selected
 * row's value in the BindingColumn column, then closes. Both Choose and Cancel go through CloseMe,
 * which re-enables and activates the owner and then raises ChooseFromListClosed.
 * B1DefaultChooseFromList overrides both hooks with empty bodies.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace B1CustomControl
{
    /// <summary>
    /// Template class for Choose from List Form
    /// </summary>
    public abstract class B1ChooseFromListTemplate : B1MDIChildForm
    {
        /// <summary>
        /// Display calls this before it stores or disables the owner. The base throws, so a derived
        /// form must override it or Display fails with nothing changed.
        /// </summary>
        protected virtual void OnPreparelist()
        {
            throw new NotImplementedException("Must provide List for Choose from List");
        }

        /// <summary>
        /// Runs on each New click. The base throws, so an override is needed once CanNew enables
        /// the button.
        /// </summary>
        protected virtual void OnProcessNew()
        {
            throw new NotImplementedException("Must give a implemtation when click new operation");
        }

        /// <summary>
        /// Closes the list and enables and activates its owner form again.
        /// </summary>
        public override void CloseMe()
        {
            // close ChooseFromList Form, meanwhile, enable parental form.
            if (m_OwnerForm != null)
            {
                // The owner is cleared after it is re-enabled, so a repeated CloseMe skips this
                // block.
                m_OwnerForm.Enabled = true;
                m_OwnerForm.Activate();
                m_OwnerForm = null;
            }
            Close();

            // Raised after Close on both the Choose and the Cancel path.
            if (ChooseFromListClosed != null)
            {
                ChooseFromListClosed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// With a null owner nothing happens and the list is not shown.
        /// </summary>
        internal void Display(B1MDIChildForm ownerForm)
        {
            if (ownerForm != null)
            {
                OnPreparelist();

                m_OwnerForm = ownerForm;

                // The owner's parent handle is passed on to this form's handle. A zero handle
                // skips that step.
                IntPtr ptr = MS.WinAPI.WinSysAPI.GetParent(m_OwnerForm.Handle);
                if (ptr != System.IntPtr.Zero)
                {
                    MS.WinAPI.WinSysAPI.SetParent(Handle, ptr);
                }

                TopMost = true;

                // The same offset is applied again once the form is visible. For example, an owner
                // at (100, 50) puts the list at (110, 60).
                Location = new System.Drawing.Point(ownerForm.Left + 10, ownerForm.Top + 10);
                Visible = true;
                Location = new System.Drawing.Point(ownerForm.Left + 10, ownerForm.Top + 10);

                // The owner stays disabled until CloseMe runs.
                m_OwnerForm.Enabled = false;
            }
        }

        /// <summary>
        /// Gets and sets the DataSource for result grid
        /// </summary>
        public object DataSource
        {
            get
            {
                return resultView.DataSource;
            }

            set
            {
                resultView.DataSource = value;
                // Column widths are recomputed for each new data source.
                AdjustChooseFromGrid();
            }
        }

        /// <summary>
        /// Must name an existing grid column. chooseBt_Click reads the selected row's cell by this
        /// name.
        /// </summary>
        internal string BindingColumn
        {
            get
            {
                return m_BindingColumn;
            }
            set
            {
                m_BindingColumn = value;
            }
        }

        /// <summary>
        /// Gets or Sets whether need show new
        /// </summary>
        internal bool CanNew
        {
            // Write-only. The constructor sets it to false, so New stays disabled until a caller
            // enables it.
            set
            {
                newBt.Enabled = value;
            }
        }

        #region event member
        /// <summary>
        /// This event fire when the Choose from list is completed.
        /// </summary>
        internal event ChooseFromCompleteEventHandler ChooseFromCompleted;

        // When the cancel or choose button clicked
        internal event EventHandler ChooseFromListClosed;
        #endregion

        #region field member
        /// <summary>
        /// Set by Display and cleared by CloseMe. While it is non-null, the owner is disabled.
        /// </summary>
        private B1MDIChildForm m_OwnerForm;

        private string m_BindingColumn;
        #endregion

        #region private member

        /// <summary>
        /// Creatae instance
        /// </summary>
        public B1ChooseFromListTemplate()
        {
            InitializeComponent();

            // Read-only, full-row and single selection leave at most one whole selected row, which
            // chooseBt_Click reads at index 0.
            resultView.ReadOnly = true;

            resultView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            resultView.MultiSelect = false;

            this.cancelBt.Click += new System.EventHandler(cancelBt_Click);

            this.chooseBt.Click += new EventHandler(chooseBt_Click);

            this.newBt.Click += new EventHandler(newBt_Click);

            CanNew = false; //just define this value here to 'false'.

            // With this set, B1MDIChildForm.Minimize shrinks the form to 160 by 24 instead of
            // using the base minimize.
            IsAutoManage = true;
        }

        /// <summary>
        /// Adjust the grid columns when grid resized.
        /// </summary>
        private void AdjustChooseFromGrid()
        {
            // With zero columns the loop is skipped, which avoids dividing by zero.
            if (resultView.Columns.Count > 0)
            {
                // Splits the width equally. For example, (472 - 18) / 3 gives 151 for each of
                // three columns, and integer division drops the remainder.
                int columnWidth = (resultView.Width - resultView.RowHeadersWidth) / resultView.Columns.Count;
                for (int i = 0; i < resultView.Columns.Count; i++)
                {
                    resultView.Columns[i].Width = columnWidth;
                }
            }
        }

        private void chooseBt_Click(object sender, EventArgs e)
        {
            // With no subscriber or no selected row, Choose just closes, like Cancel.
            if (ChooseFromCompleted != null)
            {
                if (resultView.SelectedRows.Count > 0)
                {
                    DataGridViewRow resultRow = resultView.SelectedRows[0];
                    if (resultRow != null)
                    {
                        DataGridViewCell cell = resultRow.Cells[m_BindingColumn];
                        if (cell != null)
                        {
                            object bindingValue = cell.Value;
                            if (ChooseFromCompleted != null)
                            {
                                ChooseFromCompleted(sender, new ChooseFromCompletedEventArgs(bindingValue));
                            }
                        }
                        else
                        {
                            // The exception skips CloseMe, so the list stays open and the owner
                            // stays disabled.
                            throw new InvalidOperationException("Column Name is not valid");
                        }
                    }
                }
            }

            // Handlers have already run by this point, while the owner was still disabled.
            CloseMe();
        }

        private void cancelBt_Click(object sender, EventArgs e)
        {
            CloseMe();
        }

        private void newBt_Click(object sender, EventArgs e)
        {
            OnProcessNew();
        }

        #region Dispose Component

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.resultView = new B1CustomControl.B1Grid();
            this.FindStatic = new B1CustomControl.B1StaticText();
            this.findTxt = new B1CustomControl.B1EditText();
            this.chooseBt = new B1CustomControl.B1StandardButton();
            this.cancelBt = new B1CustomControl.B1StandardButton();
            this.newBt = new B1CustomControl.B1StandardButton();
            ((System.ComponentModel.ISupportInitialize)(this.resultView)).BeginInit();
            this.SuspendLayout();
            // 
            // resultView
            // 
            this.resultView.AllowUserToResizeRows = false;
            this.resultView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.resultView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.resultView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.resultView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(158)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.resultView.DefaultCellStyle = dataGridViewCellStyle2;
            this.resultView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.resultView.EnableAutoLineNumbering = true;
            this.resultView.EnableHeadersVisualStyles = false;
            this.resultView.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.resultView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(189)))));
            this.resultView.Location = new System.Drawing.Point(11, 51);
            this.resultView.Name = "resultView";
            this.resultView.RowHeadersWidth = 18;
            this.resultView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.resultView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(221)))), ((int)(((byte)(130)))));
            this.resultView.RowTemplate.Height = 16;
            this.resultView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.resultView.Size = new System.Drawing.Size(472, 196);
            this.resultView.TabIndex = 5;
            // 
            // FindStatic
            // 
            this.FindStatic.AutoSize = true;
            this.FindStatic.Location = new System.Drawing.Point(11, 28);
            this.FindStatic.Name = "FindStatic";
            this.FindStatic.Size = new System.Drawing.Size(78, 13);
            this.FindStatic.TabIndex = 6;
            this.FindStatic.Text = "Find                 ";
            // 
            // findTxt
            // 
            this.findTxt.BackColor = System.Drawing.Color.White;
            this.findTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.findTxt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.findTxt.Location = new System.Drawing.Point(90, 28);
            this.findTxt.Name = "findTxt";
            this.findTxt.Size = new System.Drawing.Size(162, 13);
            this.findTxt.TabIndex = 7;
            // 
            // chooseBt
            // 
            this.chooseBt.Caption = "Choose";
            this.chooseBt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.chooseBt.Location = new System.Drawing.Point(14, 267);
            this.chooseBt.Name = "chooseBt";
            this.chooseBt.Size = new System.Drawing.Size(65, 19);
            this.chooseBt.TabIndex = 8;
            // 
            // cancelBt
            // 
            this.cancelBt.Caption = "Cancel";
            this.cancelBt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cancelBt.Location = new System.Drawing.Point(87, 267);
            this.cancelBt.Name = "cancelBt";
            this.cancelBt.Size = new System.Drawing.Size(65, 19);
            this.cancelBt.TabIndex = 9;
            // 
            // newBt
            // 
            this.newBt.Caption = "New";
            this.newBt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.newBt.Location = new System.Drawing.Point(158, 267);
            this.newBt.Name = "newBt";
            this.newBt.Size = new System.Drawing.Size(65, 19);
            this.newBt.TabIndex = 10;
            // 
            // B1ChooseFromListTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 295);
            this.Controls.Add(this.findTxt);
            this.Controls.Add(this.FindStatic);
            this.Controls.Add(this.resultView);
            this.Controls.Add(this.chooseBt);
            this.Controls.Add(this.cancelBt);
            this.Controls.Add(this.newBt);
            this.Name = "B1ChooseFromListTemplate";
            this.Text = "B1ChooseFromListTemplate";
            this.Controls.SetChildIndex(this.newBt, 0);
            this.Controls.SetChildIndex(this.cancelBt, 0);
            this.Controls.SetChildIndex(this.chooseBt, 0);
            this.Controls.SetChildIndex(this.resultView, 0);
            this.Controls.SetChildIndex(this.FindStatic, 0);
            this.Controls.SetChildIndex(this.findTxt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.resultView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        private IContainer components;
        private B1Grid resultView;
        private B1StaticText FindStatic;
        private B1EditText findTxt;
        private B1StandardButton chooseBt;
        private B1StandardButton cancelBt;
        private B1StandardButton newBt;
        #endregion
    }

    /// <summary>
    /// Provides data for the ChooseFromCompleted event
    /// </summary>
    [Serializable]
    public class ChooseFromCompletedEventArgs : EventArgs
    {
        public ChooseFromCompletedEventArgs():base()
        {}
        /// <summary>
        /// Carries the cell value that chooseBt_Click read from the binding column.
        /// </summary>
        public ChooseFromCompletedEventArgs(object bindingValue)
            : base()
        {
            m_BindingValue = bindingValue;
        }

        public object BindingValue
        {
            get
            {
                return m_BindingValue;
            }
            set
            {
                m_BindingValue = value;
            }
        }

        private object m_BindingValue;
    }

    /// <summary>
    /// The empty overrides let Display run without throwing and make New do nothing.
    /// </summary>
    public class B1DefaultChooseFromList : B1ChooseFromListTemplate
    {
        public B1DefaultChooseFromList()
            : base()
        {
        }

        protected override void OnPreparelist()
        {
        }

        protected override void OnProcessNew()
        {
        }
    }
}
