/*
 * Extends the WinForms CollectionEditor so that each form it builds gets a handler on its
 * FormClosed event and, when the layout matches, on the OK button found by position. In every
 * other respect the base editor's form is returned unchanged.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using DrataZo.Designer.Workflow.Editors;
using System.Windows;
using System.Windows.Forms;

namespace DrataZo.Designer.Workflow.Editors
{
    public class WFCollectionEditor : CollectionEditor
    {
        public WFCollectionEditor(Type type)
            : base(type)
        { }
        protected override CollectionForm CreateCollectionForm()
        {
            CollectionForm collectionForm = base.CreateCollectionForm();
            collectionForm.FormClosed += new FormClosedEventHandler(collectionForm_FormClosed);

            //Get the Controls.
            if (collectionForm.Controls.Count > 0)
            {
                // The OK button is found by position only. The form's first control must be a
                // TableLayoutPanel with more than seven children, and the button is taken as the
                // first child of the child at index 6. Any other layout leaves the button without
                // the handler.
                TableLayoutPanel tableLayoutPanel = collectionForm.Controls[0] as TableLayoutPanel;
                if (tableLayoutPanel != null)
                {
                    if (tableLayoutPanel.Controls.Count > 7)
                    {
                        //Get the 'Ok' button.
                        System.Windows.Forms.Button btnOk = tableLayoutPanel.Controls[6].Controls[0] as System.Windows.Forms.Button;
                        
                        //Listen the event 
                        btnOk.Click += new EventHandler(btnOK_Click);
                    }
                }
            }
            return collectionForm;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
        }

        void collectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
