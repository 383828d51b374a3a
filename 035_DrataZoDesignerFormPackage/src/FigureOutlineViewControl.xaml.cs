/*
 * Hosts the outline view's XAML content and stops key presses from travelling further once the
 * base class has handled them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.Core.Figure;
using DrataZo.Designer.FormPackage.Controller;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;



namespace DrataZo.Designer.FormPackage
{
    /// <summary>
    /// FigureOutlineViewControl.xaml 的交互逻辑
    /// </summary>
    public partial class FigureOutlineViewControl : UserControlBase
    {
        public FigureOutlineViewControl()
        {
            InitializeComponent();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Every key event is marked handled after base processing, so it does not bubble up to
            // parent elements.
            e.Handled = true;
        }
    }
}
