/*
 * Free-text expression editor whose SelectedValue is simply the text box contents. OnInit has
 * nothing to prepare, and Instance creates one shared copy on first access and reuses it.
 */
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Workflow.Editors.UserControls;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Editors.UserControls
{
    /// <summary>
    /// GeneralExpressionControl.xaml 的交互逻辑
    /// </summary>
    public partial class GeneralExpressionControl : UserControlBase, IEditorPart
    {
        private static GeneralExpressionControl m_Instance;

        public GeneralExpressionControl()
        {
            this.InitializeComponent();
        }

        public object SelectedValue
        {
            get
            {
                return textBoxExpression.Text;
            }
            set
            {
                // A value that isn't a string becomes null through the as cast.
                textBoxExpression.Text = value as string;
            }
        }

        public static GeneralExpressionControl Instance
        {
            get
            {
                if (m_Instance == null)
                    m_Instance = new GeneralExpressionControl();
                return m_Instance;
            }
        }

        public void OnInit()
        {
                
        }
    }
}
