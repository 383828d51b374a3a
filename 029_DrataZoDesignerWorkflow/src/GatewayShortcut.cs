/*
 * A shortcut that creates a parallel gateway linked from the selected element. Each Create
 * overload fills a LinkToElementCommand context with the parent canvas's model ID, the source
 * model ID, the source bounds in the pane and the gateway model's full type name, then runs it
 * through the CommandManager singleton. The point overload adds DropPos. ShortcutBase draws the
 * drag image at the 45×45 size given here.
 */
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls.Designer;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Commands;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// 生产快捷模块-网关
    /// </summary>
    public class GatewayShortcut : ShortcutBase
    {
        static GatewayShortcut()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GatewayShortcut), new FrameworkPropertyMetadata(typeof(GatewayShortcut)));
        }

        /// <summary>
        /// Runs on a left release when no move with the button held came between the press and the
        /// release.
        /// </summary>
        protected override void Create()
        {
            var command = new LinkToElementCommand();
            command.CurrentContext.ParentID = Utility.GetParentCanvas(AdornedElement).ModelID;
            // The adorned element must implement ICanvasFigurePresenter, or the as-cast yields
            // null and reading ModelID throws.
            command.CurrentContext.IncomingElementID = (AdornedElement as ICanvasFigurePresenter).ModelID;
            command.CurrentContext.StartRect = Utility.GetBoundsInPane(this.AdornedElement);
            command.CurrentContext.ElementType = typeof(ParallelGatewayModel).FullName;
            CommandManager.Instance.InvokeCommand(command);
        }

        /// <summary>
        /// Same context as the click path, with the drop point added as DropPos.
        /// </summary>
        protected override void Create(Point endPoint)
        {
            var command = new LinkToElementCommand();
            command.CurrentContext.ParentID = Utility.GetParentCanvas(AdornedElement).ModelID;
            command.CurrentContext.IncomingElementID = (AdornedElement as ICanvasFigurePresenter).ModelID;
            command.CurrentContext.StartRect = Utility.GetBoundsInPane(this.AdornedElement);
            command.CurrentContext.ElementType = typeof(ParallelGatewayModel).FullName;
            command.CurrentContext.DropPos = endPoint;
            CommandManager.Instance.InvokeCommand(command);
        }

        protected override string GetImageUri()
        {
            return "pack://application:,,,/DrataZo.Designer.WFPackage.Resources;component/Images/parallel_gateway_drag.png";
        }

        protected override System.Windows.Size GetImageSize()
        {
            return new Size(45, 45);
        }
    }
}
