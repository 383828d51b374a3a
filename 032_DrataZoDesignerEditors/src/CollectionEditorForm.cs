/*
 * Shows a working copy of a list in a list box beside a property grid, where the user can add,
 * remove, reorder and edit entries before they are written back. OnInit clones every element of
 * SelectedValue into the list box, so edits touch only the copies. Pressing OK clears the original
 * IList and refills it in list-box order. Cancel hands each copy that implements IResourceDispose
 * to its Dispose method. Selection changes drive the grid and the enabled state of Remove, Up and
 * Down, and new items come from the owning B1CollectionEditor.
 */
namespace DrataZo.Designer.Editors
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CollectionEditorForm : EditorDialog
    {
        private B1CollectionEditor m_editor;
        private IContainer components;
        protected Label label1;
        protected ListBox m_listbox;
        protected Button m_addButton;
        protected Button m_removeButton;
        protected Button m_upButton;
        protected Button m_downButton;
        protected PropertyGrid m_propertyGrid;
        protected Label label2;
        protected Button m_okButton;
        protected Button m_cancelButton;

        public CollectionEditorForm(B1CollectionEditor editor)
        {
            this.m_editor = editor;
            this.InitializeComponent();
            this.HookEvents();
        }

        public override void OnInit()
        {
            base.OnInit();
            try
            {
                // SelectedValue must be an IList whose elements all implement ICloneable; a failed
                // cast or enumeration lands in the catch below and is reported as a missing
                // ICloneable.
                IList list = this.SelectedValue as IList;
                foreach (ICloneable item in list)
                {
                    Object clone = item.Clone();
                    this.m_listbox.Items.Add(clone);
                }
                // Selects the last copy; for an empty list this sets -1, meaning no selection.
                m_listbox.SelectedIndex = m_listbox.Items.Count - 1;
                this.Buttonable();
            }
            catch (Exception ex)
            {
                ex = new Exception("This class should implement ICloneable");
                throw ex;
            }
        }

        public B1CollectionEditor Editor
        {
            get
            {
                return m_editor;
            }
        }

        protected Type[] NewItemTypes
        {
            get
            {
                return this.m_editor.NewItemTypes;
            }
        }

        private void HookEvents()
        {
            // KeyPreview lets the form's KeyDown see Return and Escape before the focused control
            // does.
            this.KeyPreview = true;
            this.m_okButton.Click += new EventHandler(this.m_okButton_Click);
            this.m_cancelButton.Click += new EventHandler(this.m_cancelButton_Click);
            this.m_addButton.Click += new EventHandler(this.m_addButton_Click);
            this.m_removeButton.Click += new EventHandler(this.m_removeButton_Click);
            this.m_upButton.Click += new EventHandler(this.m_upButton_Click);
            this.m_downButton.Click += new EventHandler(this.m_downButton_Click);
            this.m_listbox.SelectedIndexChanged += new EventHandler(this.m_listbox_SelectedIndexChanged);
            this.m_listbox.KeyDown += new KeyEventHandler(m_listbox_KeyDown);
            this.KeyDown += new KeyEventHandler(CollectionEditorForm_KeyDown);
            this.m_propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(m_propertyGrid_PropertyValueChanged);
            this.FormClosed += new FormClosedEventHandler(CollectionEditorForm_FormClosed);
        }

        void CollectionEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a user-initiated close disposes the copies; closes for other reasons leave them
            // alone.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                foreach (Object obj in this.m_listbox.Items)
                {
                   this.ResourceDispose(obj);
                }
            }
        }

        void CollectionEditorForm_KeyDown(object sender, KeyEventArgs e)
        {

            if (sender is Form)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        this.m_okButton_Click(sender, e);
                        break;
                    case Keys.Escape:
                        this.m_cancelButton_Click(sender, e);
                        break;
                    default:
                        break;

                }
            }
        }

        void m_listbox_KeyDown(object sender, KeyEventArgs e)
        {
            
            switch (e.KeyData)
            {
                case Keys.Insert:
                    this.PerformAdd();
                    break;
                case Keys.Delete:
                    // Delete on an empty list is ignored; otherwise PerformRemove acts on the
                    // current selection.
                    if (this.m_listbox.Items.Count != 0)
                        this.PerformRemove();
                    break;
                default:
                    break;
            }

        }

        protected virtual void m_propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e) 
        {

        }

        protected virtual void m_listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }

        protected virtual void m_downButton_Click(object sender, EventArgs e)
        {
           
            // Swaps the selected entry with the one below and moves the selection with it; a row
            // other than the last must be selected, which Buttonable enforces by disabling Down on
            // the last row.
            object old = this.m_listbox.SelectedItem;
            this.m_listbox.Items[this.m_listbox.SelectedIndex] = this.m_listbox.Items[this.m_listbox.SelectedIndex + 1];
            this.m_listbox.Items[this.m_listbox.SelectedIndex + 1] = old;
            this.m_listbox.SelectedIndex = this.m_listbox.SelectedIndex + 1;
        }

        protected virtual void m_upButton_Click(object sender, EventArgs e)
        {         
            // Mirror of the Down swap: a row above index 0 must be selected, and Buttonable
            // disables Up at the top.
            object old = this.m_listbox.SelectedItem;
            this.m_listbox.Items[this.m_listbox.SelectedIndex] = this.m_listbox.Items[this.m_listbox.SelectedIndex - 1];
            this.m_listbox.Items[this.m_listbox.SelectedIndex -1] = old;
            this.m_listbox.SelectedIndex = this.m_listbox.SelectedIndex - 1;
             
        }

        protected virtual void m_removeButton_Click(object sender, EventArgs e)
        {
            PerformRemove();
        }

        protected virtual void m_addButton_Click(object sender, EventArgs e)
        {
            PerformAdd();
        }

        private void m_cancelButton_Click(object sender, EventArgs e)
        {
            foreach (Object obj in this.m_listbox.Items)
            {
               this. ResourceDispose(obj);
            }
            // Setting DialogResult ends the modal ShowDialog with Cancel, so EditValue returns the
            // original value.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Replaces the original IList contents with the working copies in list-box order; the
        /// copies themselves become the collection's elements.
        /// </summary>
        private void m_okButton_Click(object sender, EventArgs e)
        {
            (SelectedValue as IList).Clear();
            foreach (Object obj in this.m_listbox.Items)
            {
                (SelectedValue as IList).Add(obj);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void UpdateForm()
        {
            Buttonable();
            // The grid edits the selected copy in place; with no selection it shows nothing.
            m_propertyGrid.SelectedObject = m_listbox.SelectedItem;
        }

        private void PerformRemove()
        {
            try
            {
                // The same index is reselected so the next item takes its place, but when the last
                // row was removed index equals Count and the previous row is chosen: removing
                // index 2 of 3 leaves 2 items and selects index 1. A missing selection (-1) fails
                // in RemoveAt and is rethrown as "No more item to remove".
                int index = this.m_listbox.SelectedIndex;
                this.m_listbox.Items.RemoveAt(index);
                if (index == this.m_listbox.Items.Count)
                {
                    this.m_listbox.SelectedIndex = index - 1;
                }
                else
                {
                    this.m_listbox.SelectedIndex = index;
                }
            }
            catch (Exception ex)
            {
                ex = new Exception("No more item to remove");
                throw ex;
            }
        }

        private void PerformAdd()
        {
            // Builds an instance of the first entry in NewItemTypes, which by default is the
            // collection's item type, then selects it so the grid shows it.
            object newItem = CreateInstance(this.NewItemTypes[0]);

            this.m_listbox.Items.Add(newItem);
            this.m_listbox.SelectedIndex = this.m_listbox.Items.IndexOf(newItem);
        }

        protected virtual void Buttonable()
        {

            if (this.m_listbox.Items.Count == 0)
            {
                this.m_removeButton.Enabled = false;
            }
            else
            {
                this.m_removeButton.Enabled = true;
            }
            // Up is off at the top row or on an empty list; Down is off when the selection is the
            // last row, which for an empty list means -1 == 0 - 1.
            if (this.m_listbox.SelectedIndex == 0 ||  this.m_listbox.Items.Count == 0)
            {
                this.m_upButton.Enabled = false;
            }
            else
            {
                this.m_upButton.Enabled = true;
            }
            if (this.m_listbox.SelectedIndex == this.m_listbox.Items.Count - 1)
            {
                this.m_downButton.Enabled = false;
            }
            else
            {
                this.m_downButton.Enabled = true;
            }

        }

        private Object CreateInstance(Type type)
        {
            try
            {
                Object instance = this.m_editor.CreateInstance(type);
                
                return instance;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ResourceDispose(Object obj)
        {
            // Items that do not implement IResourceDispose are left untouched.
            if (obj is IResourceDispose)
            {
                (obj as IResourceDispose).Dispose();
            }
        }
       

          

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.m_listbox = new System.Windows.Forms.ListBox();
            this.m_addButton = new System.Windows.Forms.Button();
            this.m_removeButton = new System.Windows.Forms.Button();
            this.m_upButton = new System.Windows.Forms.Button();
            this.m_downButton = new System.Windows.Forms.Button();
            this.m_propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.m_okButton = new System.Windows.Forms.Button();
            this.m_cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Member:";

            this.m_listbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_listbox.FormattingEnabled = true;
            this.m_listbox.Location = new System.Drawing.Point(16, 34);
            this.m_listbox.Name = "listBox1";
            this.m_listbox.Size = new System.Drawing.Size(180, 303);
            this.m_listbox.TabIndex = 1;

            this.m_addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_addButton.Location = new System.Drawing.Point(16, 348);
            this.m_addButton.Name = "m_addButton";
            this.m_addButton.Size = new System.Drawing.Size(75, 23);
            this.m_addButton.TabIndex = 2;
            this.m_addButton.Text = "Add";
            this.m_addButton.UseVisualStyleBackColor = true;

            this.m_removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_removeButton.Location = new System.Drawing.Point(121, 348);
            this.m_removeButton.Name = "m_removeButton";
            this.m_removeButton.Size = new System.Drawing.Size(75, 23);
            this.m_removeButton.TabIndex = 3;
            this.m_removeButton.Text = "Remove";
            this.m_removeButton.UseVisualStyleBackColor = true;

            this.m_upButton.Location = new System.Drawing.Point(202, 34);
            this.m_upButton.Name = "m_upButton";
            this.m_upButton.Size = new System.Drawing.Size(23, 32);
            this.m_upButton.TabIndex = 4;
            this.m_upButton.Text = "I";
            this.m_upButton.UseVisualStyleBackColor = true;

            this.m_downButton.Location = new System.Drawing.Point(202, 72);
            this.m_downButton.Name = "m_downButton";
            this.m_downButton.Size = new System.Drawing.Size(23, 32);
            this.m_downButton.TabIndex = 5;
            this.m_downButton.Text = "I";
            this.m_downButton.UseVisualStyleBackColor = true;

            this.m_propertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right))));
            this.m_propertyGrid.Location = new System.Drawing.Point(245, 34);
            this.m_propertyGrid.Name = "propertyGrid1";
            this.m_propertyGrid.Size = new System.Drawing.Size(227, 337);
            this.m_propertyGrid.TabIndex = 6;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(242, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Properties:";

            this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_okButton.Location = new System.Drawing.Point(316, 377);
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.Size = new System.Drawing.Size(75, 23);
            this.m_okButton.TabIndex = 8;
            this.m_okButton.Text = "OK";
            this.m_okButton.UseVisualStyleBackColor = true;

            this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cancelButton.Location = new System.Drawing.Point(397, 377);
            this.m_cancelButton.Name = "m_cancelButton";
            this.m_cancelButton.Size = new System.Drawing.Size(75, 23);
            this.m_cancelButton.TabIndex = 9;
            this.m_cancelButton.Text = "Cancel";
            this.m_cancelButton.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 412);
            this.Controls.Add(this.m_cancelButton);
            this.Controls.Add(this.m_okButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_propertyGrid);
            this.Controls.Add(this.m_downButton);
            this.Controls.Add(this.m_upButton);
            this.Controls.Add(this.m_removeButton);
            this.Controls.Add(this.m_addButton);
            this.Controls.Add(this.m_listbox);
            this.Controls.Add(this.label1);
            this.Name = "CollectionEditorForm";
            this.Text = "CollectionEditorForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
     
        
    }
}
