/*
 * Editor part whose value is kept in DataContext. Assigning SelectedValue also gives the vtbxHours
 * box a starting text when the box is empty.
 */
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Expressions.Timer;
using GALTEREL.Windows.Controls;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for MinEditorControl.xaml
    /// </summary>
    public partial class MinEditorControl : UserControl, IEditorPart
    {
        public MinEditorControl()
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
                // This check runs after DataContext is replaced. When the box is still empty it
                // gets "1"; otherwise its text is kept.
                if (string.IsNullOrEmpty(this.vtbxHours.Text))
                {
                    this.vtbxHours.Text = "1";
                }
            }
        }

        public void OnInit()
        {
        }

        #endregion
       
    }
}
