/*
 * Editor part that holds a script as plain text in textBoxExpression, which SelectedValue reads
 * and writes. DoLoadTemplate builds a dialog around a ScriptTemplateControl. When that dialog's OK
 * is pressed, the template's generated value replaces the text, after a Yes/No prompt if the box
 * already holds text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

using DrataZo.Designer.Workflow.Resources.Globalization;
using DrataZo.Designer.WFPackage.Localization;

using GALTEREL.Windows.Controls;


namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for ScriptControl.xaml
    /// </summary>
    public partial class ScriptControl : UserControl, IEditorPart
    {
        DialogWindow m_templateWindow;
        ScriptTemplateControl m_templateControl;       
        public ScriptControl()
        {
            InitializeComponent(); 
        }

        #region IEditorPart members

        public object SelectedValue
        {
            get { return this.textBoxExpression.Text; }
            set { this.textBoxExpression.Text = value as String; }
        }

        public void OnInit()
        {
            
        }

        #endregion

        /// <summary>
        /// Creates a new dialog and template control on each call and wires their buttons. The
        /// returned window is not shown here; the caller shows it.
        /// </summary>
        public Window DoLoadTemplate()
        {
            m_templateWindow = new DialogWindow();
            m_templateWindow.Height = 350;
            m_templateWindow.Width = 500;
            m_templateWindow.Title = GeneralResources.ScriptGeneratorTitle;
            m_templateControl = new ScriptTemplateControl();
            m_templateWindow.OKButton.Click += new RoutedEventHandler(OKButton_Click);
            m_templateWindow.CancelButton.Click += new RoutedEventHandler(CancelButton_Click);
            m_templateWindow.UserContent = m_templateControl;
            return m_templateWindow;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Non-empty text triggers a Yes/No prompt. No closes the dialog with DialogResult true
            // and leaves the text unchanged; Yes falls through to overwrite it. Empty text is
            // overwritten without asking.
            if (this.SelectedValue as string != "")
            {
                string messageBoxContent = GlobalizationResourceManager.GetResource("ScriptTemplate_Alert");
                string messageBoxTitle = GlobalizationResourceManager.GetResource("MessageBox_Title");
                MessageBoxResult mResult = GALTEREL.Windows.Controls.MessageBox.Show(messageBoxContent, messageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Asterisk);
                if (mResult == MessageBoxResult.No)
                {
                    m_templateWindow.DialogResult = true;
                    m_templateWindow.Close();
                    return;
                }
            }
            // The template control's value is turned into a string with ToString before it becomes
            // the script text.
            this.SelectedValue =  m_templateControl.SelectedValue.ToString();
            m_templateWindow.DialogResult = true;
            m_templateWindow.Close();
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without setting DialogResult, and the script text stays as it was.
            m_templateWindow.Close();
        }
    }
}
