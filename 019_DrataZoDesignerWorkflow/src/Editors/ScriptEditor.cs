/*
 * Modal property editor for a ScriptModel. CreateDialog builds a ScriptDialog that hosts a
 * ScriptControl, OnInit loads the incoming model's script text into that control, and OK packs the
 * edited text into a new ScriptModel stored in the window's Tag. OnInit uses m_control, so it
 * depends on CreateDialog having run first.
 */
using System.Windows;
using System.ComponentModel;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Workflow.Resources.Globalization;
using DrataZo.Designer.Workflow.Models;
using System.Windows.Interop;


namespace DrataZo.Designer.Workflow.Editors
{
    public class ScriptEditor : ModalSelectorEditorWPF
    {
        ScriptDialog m_window;
        ScriptControl m_control;

        protected override void OnInit(object value)
        {
            if (value != null && value is ScriptModel)
            {
                m_control.SelectedValue = (value as ScriptModel).Script;
            }
        }

        protected override Window CreateDialog(ITypeDescriptorContext context)
        {
            m_window = new ScriptDialog();
            m_window.Height = 350;
            m_window.Width = 500;
            m_window.Title =GeneralResources.ScriptEditor_Title;
            m_control = new ScriptControl();
            m_window.UserContent = m_control;
            m_window.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            m_window.LoadTemplateButton.Click += LoadTemplateButton_Click;
            return m_window;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            ScriptModel mScript = new ScriptModel();
            mScript.Script = m_control.SelectedValue as string;
            // The result travels back through Tag. A new ScriptModel is created rather than
            // changing the incoming one.
            m_window.Tag = mScript;
            m_window.DialogResult = true;
            m_window.Close();
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            m_window.Close();
        }

        private void LoadTemplateButton_Click(object sender, RoutedEventArgs e)
        {
            Window templateWindow = m_control.DoLoadTemplate();
            WindowInteropHelper iHelper = new WindowInteropHelper(m_window);
            WindowInteropHelper tHelper = new WindowInteropHelper(templateWindow);
            // Setting the native owner handle ties the template dialog to the script window, and
            // ShowDialog blocks until the template dialog closes.
            tHelper.Owner = iHelper.Handle;
            templateWindow.ShowDialog();
        }
    }
}
