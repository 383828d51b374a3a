/*
 * Editor part that keeps its value in DataContext. SelectedValue reads and writes DataContext
 * directly, so any assigned object comes back unchanged, and OnInit does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Workflow.Expressions.Timer;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for DateTimeEditorControl.xaml
    /// </summary>
    public partial class DateTimeEditorControl : UserControl, IEditorPart
    {
        public DateTimeEditorControl()
        {
            InitializeComponent();
        }

        #region IEditorPart Members

        public object SelectedValue
        {
            get { return this.DataContext; }
            set 
            {
                this.DataContext = value;
            }
        }

        public void OnInit()
        {
            
        }

        #endregion
    }
}
