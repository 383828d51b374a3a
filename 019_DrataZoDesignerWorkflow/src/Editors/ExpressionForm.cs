/*
 * WinForms dialog that hosts the WPF ExpressionControl in an ElementHost. The control's OK event
 * copies its SelectedValue into the dialog's SelectedValue and hides the form; Cancel only hides
 * it, leaving SelectedValue unchanged. Hiding rather than closing keeps the form and its control
 * alive. OnInit(parameter) passes in the data the expression control binds to.
 */
namespace DrataZo.Designer.Workflow.Editors
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GALTEREL.Windows.Controls;
    using DrataZo.Designer.Editors;
    using DrataZo.Designer.Workflow.Editors.UserControls;

    /// <summary>
    /// 表达式编辑窗口
    /// </summary>
    public partial class ExpressionForm : EditorDialog
    {
        private ExpressionControl expressionControl;

        public ExpressionForm()
        {
            InitializeComponent();
            this.Init();
        }

        private void Init()
        {
            // The control is created after InitializeComponent, because elementHost1 must already
            // exist to take it as its child.
            expressionControl = new ExpressionControl();
            expressionControl.OK += new EventHandler(expressionControl_OK);
            expressionControl.Cancel += new EventHandler(expressionControl_Cancel);
            this.elementHost1.Child = expressionControl;
            this.OnInit();
        }

        private void expressionControl_Cancel(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void expressionControl_OK(object sender, EventArgs e)
        {
            this.SelectedValue = expressionControl.SelectedValue;
            this.Hide();
        }

        public void OnInit(object parameter)
        {
            // The parameter becomes the control's DataContext.
            this.expressionControl.DataContext = parameter;
        }
    }
}
