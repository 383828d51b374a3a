/*
 * Modal WPF editor for a property that holds value and description pairs. CreateDialog builds a
 * fixed-size 400x350 dialog that hosts a ValidValueEditorControl, and OnInit loads the current
 * value into it. When OK is pressed, the rows are checked for duplicate values. A duplicate shows
 * an error and keeps the dialog open; otherwise the pairs are stored as a dictionary in the
 * window's Tag and the dialog closes with a true result.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Editors;

namespace DrataZo.Designer.FormPackage.Model
{
    using DrataZo.Localization;
    
    class ValidValueEditor : ModalSelectorEditorWPF
    {
        /// <summary>
        /// Both are created in CreateDialog and shared with the OK handler and OnInit, so OnInit
        /// relies on CreateDialog having run first.
        /// </summary>
        private DialogWindow m_window;
        private ValidValueEditorControl m_control;

        protected override System.Windows.Window CreateDialog(System.ComponentModel.ITypeDescriptorContext context)
        {
            m_window = new DialogWindow();
            m_window.CanResize = false;
            m_window.Height = 350;
            m_window.Width = 400;
            m_window.Title = LocalizationResource.ValidValueEditor_Title;
            m_control = new ValidValueEditorControl();
            m_window.UserContent = m_control;
            m_window.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            m_window.OKButton.Content = LocalizationResource.ValidValueEditor_OKButton;
            m_window.CancelButton.Content = LocalizationResource.ValidValueEditor_CancelButton;
            return m_window;
        }

        /// <summary>
        /// Example: rows ("A","x") and ("A","y") fail at the second row, so a message box is shown
        /// and the dialog stays open with Tag unchanged. Two blank rows from the add button also
        /// count as duplicates, because both values are the empty string.
        /// </summary>
        void OKButton_Click(object sender, RoutedEventArgs e)
        {
            bool valid = true;
            Dictionary<string, string> temp = new Dictionary<string, string>();
            foreach (ValidValues enumData in (m_control.SelectedValue as System.Collections.ObjectModel.ObservableCollection<ValidValues>))
            {
                if (temp.ContainsKey(enumData.Value))
                {
                    valid = false;
                    GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.ValidValueEditor_ErrorString1, LocalizationResource.MessageBox_Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    break;
                }
                temp.Add(enumData.Value, enumData.Description);
            }
            if (valid)
            {
                m_window.Tag = temp;
                m_window.DialogResult = true;
            }
        }

        /// <summary>
        /// Uses m_control, which CreateDialog must already have created.
        /// </summary>
        protected override void OnInit(object value)
        {
            // Rows are loaded from the value; a null value gives an empty list of rows.
            m_control.SelectedValue = value ?? new Dictionary<string, string>();
        }
    }
}
