/*
 * Double-clicking a palette item creates the item's model at the fixed point (10,10), parented to
 * the root model of the active view model.
 */
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Designer.Framework.Env;
using System.Windows;
using System.Windows.Input;

namespace DrataZo.Designer.Workflow.Controls
{
    public class WFToolboxItem : PaletteItem
    {
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            var node = this.DataContext as PaletteNodeConfig;
            // The command is the ToolboxCommand that ToolboxPresenter.Build attached to this node.
            var createCmd = node.Command as ToolboxCommand;

            createCmd.Location = new System.Drawing.Point(10, 10);//默认放在左上角
            createCmd.ParentID = DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID;
            createCmd.Invoke(null);
        }
    }
}
