/*
 * Modal window that hosts an editor inside a ScriptDialogControl with OK, Cancel and load-template
 * buttons. The caller puts its editor into UserContent and hooks OKButton or LoadTemplateButton
 * itself. The window handles only Cancel, which ends the dialog with a false result.
 */
using DrataZo.Designer.Framework.Env;
using GALTEREL.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Editors.UserControls;

namespace DrataZo.Designer.Workflow.Editors
{
    class ScriptDialog : WindowBase
    {
        private ScriptDialogControl m_container;

        /// <summary>
        /// Centered on screen, with no taskbar entry and no minimize button.
        /// </summary>
        public ScriptDialog()
        {
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.ShowInTaskbar = false;
            this.CanMinimize = false;
            
            m_container = new ScriptDialogControl();
            m_container.buttonOK.Click += new RoutedEventHandler(buttonOK_Click);
            m_container.buttonCancel.Click += new RoutedEventHandler(buttonCancel_Click);
            
            this.Content = m_container;

        }

        void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Has no effect of its own; setting DialogResult and closing on OK happen only in handlers
        /// attached through OKButton.
        /// </summary>
        void buttonOK_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Passes straight through to the host's Content, so whatever is set here is shown in the
        /// dialog body.
        /// </summary>
        public object UserContent
        {
            get
            {
                return m_container.host.Content;
            }

            set
            {
                m_container.host.Content = value;
            }
        }

        public Button OKButton
        {
            get
            {
                return m_container.buttonOK;
            }
        }

        public Button CancelButton
        {
            get
            {
                return m_container.buttonCancel;
            }
        }

        public Button LoadTemplateButton
        {
            get
            {
                return m_container.buttonLoadTemplate;
            }
        }
    }
}
