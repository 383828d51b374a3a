/*
 * Base for property-grid editors that open a modal WPF Window. EditValue builds a new window
 * through CreateDialog on every call and passes the incoming value to OnInit. It returns the
 * window's Tag when ShowDialog yields true, while a false or null result returns the original
 * value.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows;
using System.Windows.Interop;
using GALTEREL.Windows.InteropService;


namespace DrataZo.Designer.Editors
{
    public abstract class ModalSelectorEditorWPF : UITypeEditor
    {
        private Window m_Dialog;

        protected ModalSelectorEditorWPF() :base()
        {

        }

        protected abstract Window CreateDialog(ITypeDescriptorContext context);
        protected abstract void OnInit(object value);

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
            this.m_Dialog = this.CreateDialog(context);
           
            OnInit(value);
            //Include the owner's windows handler;
            if (this.m_Dialog != null)
            {
                // Makes the main window given by GlobalEnv.Instance.ActiveMainWindow the interop
                // owner, so the WPF dialog stays above that window while open.
                WindowInteropHelper winHelper = new WindowInteropHelper(this.m_Dialog);
                winHelper.Owner = GlobalEnv.Instance.ActiveMainWindow;
                bool? b = this.m_Dialog.ShowDialog();
                if (b != null)
                {
                    if ((bool)b == true)
                    {
                        // Subclasses hand the edited result back through the window's Tag.
                        return this.m_Dialog.Tag;
                    }
                }
            }
            return value;
        }

        private void m_Dialog_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            this.m_Dialog.Hide();
        }
    }
}
