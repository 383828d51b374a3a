/*
 * Hosts IOSpecificationControl in a DialogWindow for a property editor. OnInit puts the control
 * into m_window, so CreateDialog must have run before it. OK runs Apply, passes the specification
 * back through the window's Tag and closes with a true result.
 */
using System.ComponentModel;
using System.Windows;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Workflow.Editors.UserControls;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Edits the expressions of an activity's data inputs; OK applies them to the inputs'
    /// associations and hands the same specification back through Tag.
    /// </summary>
    public class IOSpecificationEditor : ModalSelectorEditorWPF
    {
        private DialogWindow m_window;
        private IOSpecificationControl m_control;

        protected override Window CreateDialog(ITypeDescriptorContext context)
        {
            m_window = new DialogWindow();
            m_window.Height = 400;
            m_window.Width = 500;
            m_window.Title = GeneralResources.IOSpecificationEditor_Title;
            // Only OK is handled, so closing the window any other way leaves Apply uncalled.
            m_window.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            return m_window;
        }

        protected override void OnInit(object value)
        {
            m_control = new IOSpecificationControl();
            m_control.SelectedValue = value;
            m_control.OnInit();
            m_window.UserContent = m_control;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            m_control.Apply();
            // Tag carries back the same specification object that OnInit was given, or null if
            // that value was no InputOutputSpecificationModel.
            m_window.Tag = m_control.SelectedValue;
            m_window.DialogResult = true;
            m_window.Close();
        }
    }
}
