/*
 * Lets a designer property be edited in a modal WPF dialog that hosts a ParticipantsControl.
 * CreateDialog builds the window and the control, OnInit loads the current value into that
 * control, and the OK handler hands the chosen value back through the window's Tag.
 */
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Workflow;
using DrataZo.Designer.Workflow.Resources.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DrataZo.Designer.Editors;

namespace DrataZo.Designer.Workflow.Editors
{
    public class UsersSelectorEditor : ModalSelectorEditorWPF
    {
        private DialogWindow m_window;
        private ParticipantsControl m_control;

        /// <summary>
        /// Opens the connection form before asking the data provider for users, then turns the
        /// result into a list.
        /// </summary>
        private List<string> GetUsers()
        {
            List<string> UserList = new List<string>();
            WFDesignerEnvironment.ShowConnectionForm();
            UserList = WFDesignerEnvironment.DataProvider.GetUsers().ToList();
            return UserList;
        }

        protected override Window CreateDialog(ITypeDescriptorContext context)
        {
            m_window = new DialogWindow();
            m_window.Height = 400;
            m_window.Width = 500;
            m_window.Title = GeneralResources.UsersSelectorEditor_Title;
            m_control = new ParticipantsControl(context.Instance);
            m_window.UserContent = m_control;
            m_window.OKButton.Click += new RoutedEventHandler(OKButton_Click);

            return m_window;
        }

        protected override void OnInit(object value)
        {
            // Relies on CreateDialog having already created m_control.
            m_control.SelectedValue = value;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Tag carries the selection out, and DialogResult true marks the dialog as accepted
            // before it closes.
            m_window.Tag = m_control.SelectedValue;
            m_window.DialogResult = true;
            m_window.Close();
        }
    }
}
