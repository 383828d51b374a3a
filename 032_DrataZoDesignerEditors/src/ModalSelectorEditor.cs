/*
 * Base for property-grid editors that open a modal WinForms EditorDialog. The dialog is created
 * once through CreateDialog and reused. Each EditValue call loads the current value into it, runs
 * OnInit and shows it modally. It returns the dialog's SelectedValue on OK and the untouched value
 * otherwise.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;

namespace DrataZo.Designer.Editors
{
    public abstract class ModalSelectorEditor : UITypeEditor
    {
        private EditorDialog m_Dialog;

        protected ModalSelectorEditor()
        {

        }

        protected abstract EditorDialog CreateDialog(ITypeDescriptorContext context);

        [PermissionSetAttribute(SecurityAction.Demand)]
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        [PermissionSetAttribute(SecurityAction.Demand)]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            provider.GetService(typeof(IWindowsFormsEditorService));
            object o = context.Instance;


            if (this.m_Dialog == null)
            {
                this.m_Dialog = this.CreateDialog(context);
            }

            if (m_Dialog != null)
            {
                m_Dialog.FormClosing += new FormClosingEventHandler(m_Dialog_FormClosing);

                // SelectedValue must be set before OnInit, which reads it to fill the dialog.
                this.m_Dialog.SelectedValue = value;
                this.m_Dialog.OnInit();
                if (m_Dialog.ShowDialog() == DialogResult.OK)
                {
                    return m_Dialog.SelectedValue;
                }
            }

            return value;
        }

        private void m_Dialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding instead keeps the dialog alive for the next
            // EditValue call.
            e.Cancel = true;
            this.m_Dialog.Hide();
        }


    }
}
