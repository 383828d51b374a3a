/*
 * Exposes one shared command that shows an expression form as a modal dialog. The static
 * constructor creates the single OpenExpressionWindowCommand instance. That instance keeps its
 * form alive between executions by hiding it instead of closing it.
 */
using System;
using System.Windows.Input;
using System.Windows.Forms;

namespace DrataZo.Designer.Workflow.Editors.Commands
{
    public class EditorCommands
    {
        public static ICommand OpenDesignWindow;

        static EditorCommands()
        {
            OpenDesignWindow = new OpenExpressionWindowCommand();
        }
        
    }

    public class OpenExpressionWindowCommand :ICommand
    {
        /// <summary>
        /// Created on the first Execute and reused afterwards.
        /// </summary>
        private ExpressionForm m_ExpressionForm;

        public OpenExpressionWindowCommand()
        {
        }

        private void Open(object parameter)
        {
            // OnInit and the FormClosing hook run only when the form is first created, so only the
            // first Execute parameter reaches OnInit; later calls show the same form again.
            if (m_ExpressionForm == null)
            {
                m_ExpressionForm = new ExpressionForm();
                m_ExpressionForm.OnInit(parameter);
                m_ExpressionForm.FormClosing += new FormClosingEventHandler(m_ExpressionForm_FormClosing);
            }
            m_ExpressionForm.ShowDialog();
        }

        void m_ExpressionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding the form keeps it undisposed so it can be shown
            // again, and hiding it ends the pending ShowDialog.
            e.Cancel = true;
            m_ExpressionForm.Hide();
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            // Returns false only for a boxed bool false; null, true and any other value allow
            // execution.
            if (parameter == null)
            {
                return true;
            }

            if (parameter is bool)
            {
                return (bool)parameter;
            }

            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            Open(parameter);
        }

        #endregion
    }
}
