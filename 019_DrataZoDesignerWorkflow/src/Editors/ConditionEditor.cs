/*
 * Edits a ConditionExpressionModel property in a modal WPF dialog that hosts an ExpressionControl.
 * CreateDialog builds the window and the control, and OnInit then loads the existing condition
 * body into that control, so CreateDialog has to run before OnInit. Pressing OK wraps the
 * control's value in a new model, stores it in the window's Tag and closes with DialogResult true.
 */
using System;
using System.ComponentModel;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Editors.UserControls;
using DrataZo.Designer.Workflow.Expressions;
using GALTEREL.Windows.Controls;
using System.Windows;
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.Workflow.Editors
{
    public class ConditionEditor:ModalSelectorEditorWPF
    {
        private DialogWindow m_window;
        private ExpressionControl m_expressioncControl;
        protected override void OnInit(object value)
        {
            if (value != null && value is ConditionExpressionModel)
            {
                m_expressioncControl.SelectedValue = ExpressionProvider.GetExpressionContent((value as ConditionExpressionModel).Body);
            }
        }
        protected override System.Windows.Window CreateDialog(ITypeDescriptorContext context)
        {
            m_window = new DialogWindow();
            m_window.Height = 350;
            m_window.Width = 500;
            m_window.Title = GeneralResources.ConditionEditor_Title;
            m_expressioncControl = new ExpressionControl(new string[]{ExpressionType.General.ToString(),ExpressionType.FieldsCondition.ToString()});
            // Index 1 selects FieldsCondition, the second of the two expression types passed to
            // the control just above.
            m_expressioncControl.comboBoxExpressionType.SelectedIndex = 1;
            m_expressioncControl.Margin = new Thickness(10);
            m_window.UserContent = m_expressioncControl;
            m_window.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            return m_window;
        }

        /// <summary>
        /// Builds a fresh model instead of editing the original one; a SelectedValue that is not a
        /// string leaves Body null.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            ConditionExpressionModel model = new ConditionExpressionModel();
            model.Body = m_expressioncControl.SelectedValue as String;
            m_window.Tag = model;
            m_window.DialogResult = true;
            m_window.Close();
        }
    }
}
