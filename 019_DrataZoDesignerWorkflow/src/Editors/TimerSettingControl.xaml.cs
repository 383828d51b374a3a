/*
 * Editor parts for timer schedules, each implementing IEditorPart with a SelectedValue and an
 * empty OnInit.
 */
namespace DrataZo.Designer.Workflow.Editors
{
    using System.Windows.Controls;
    using DrataZo.Designer.Workflow.Expressions.Timer;

    /// <summary>
    /// MonthlyEditorControl.xaml 的交互逻辑
    /// </summary>
    public partial class MonthlyEditorControl : UserControl, IEditorPart
    {
        public MonthlyEditorControl()
        {
            InitializeComponent();
        }

        public object SelectedValue
        {
            // SelectedValue is the control's DataContext, so the bound fields edit the supplied
            // object directly.
            get { return this.DataContext; }
            set { this.DataContext = value; }
        }

        public void OnInit()
        {
        }
    }

    public partial class DailyEditorControl : UserControl, IEditorPart
    {
        public DailyEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the monthly and hourly parts, this value is stored on its own and never becomes
        /// the DataContext.
        /// </summary>
        public object SelectedValue { get; set; }

        public void OnInit()
        {
        }
    }

    /// <summary>
    /// HourlyEditorControl.xaml 的交互逻辑
    /// </summary>
    public partial class HourlyEditorControl : UserControl, IEditorPart
    {
        public HourlyEditorControl()
        {
            InitializeComponent();
        }

        public object SelectedValue
        {
            get { return this.DataContext; }
            set
            {
                this.DataContext = value;

                // After binding, an empty hours field is set to "1" so the hourly interval has a
                // starting value.
                if (string.IsNullOrEmpty(vtbxHours.Text))
                    vtbxHours.Text = "1";
            }
        }

        public void OnInit()
        {
        }
    }
}
