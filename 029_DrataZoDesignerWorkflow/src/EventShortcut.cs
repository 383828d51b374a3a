/*
 * A shortcut that creates an end event linked to the selected element. Each Create overload fills
 * a LinkToElementCommand context with the parent canvas's model ID, the source element's model ID,
 * the source bounds in the pane and the end event model's full type name. It then runs the command
 * through the CommandManager singleton. The point overload also passes where the drag ended, and
 * ShortcutBase draws the image given here at 30×30 under the mouse while dragging.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using GALTEREL.Windows.Controls.Designer;
using GALTEREL.Windows.Controls.RenderLayer;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Utilities;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Commands;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;


namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// 生成快捷模块-事件
    /// </summary>
    public class EventShortcut : ShortcutBase
    {
        static EventShortcut()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EventShortcut), new FrameworkPropertyMetadata(typeof(EventShortcut)));
        }

        /// <summary>
        /// ShortcutBase calls this on a left release when no move with the button held came after
        /// the press. DropPos is left unset here.
        /// </summary>
        protected override void Create()
        {
            var command = new LinkToElementCommand();
            command.CurrentContext.ParentID = Utility.GetParentCanvas(AdornedElement).ModelID;
            // Requires the adorned element to implement ICanvasFigurePresenter, because otherwise
            // the as-cast gives null and reading ModelID throws.
            command.CurrentContext.IncomingElementID = (AdornedElement as ICanvasFigurePresenter).ModelID;
            command.CurrentContext.StartRect = Utility.GetBoundsInPane(this.AdornedElement);
            command.CurrentContext.ElementType = typeof(EndEventModel).FullName;
            CommandManager.Instance.InvokeCommand(command);
        }

        /// <summary>
        /// Builds the same context as the click path and adds the drag end point as DropPos.
        /// </summary>
        protected override void Create(Point endPoint)
        {
            var command = new LinkToElementCommand();
            command.CurrentContext.ParentID = Utility.GetParentCanvas(AdornedElement).ModelID;
            command.CurrentContext.IncomingElementID = (AdornedElement as ICanvasFigurePresenter).ModelID;
            command.CurrentContext.StartRect = Utility.GetBoundsInPane(this.AdornedElement);
            command.CurrentContext.ElementType = typeof(EndEventModel).FullName;
            command.CurrentContext.DropPos = endPoint;
            CommandManager.Instance.InvokeCommand(command);
        }

        protected override string GetImageUri()
        {
            return "pack://application:,,,/DrataZo.Designer.WFPackage.Resources;component/Images/endevent_drag.png";
        }

        protected override System.Windows.Size GetImageSize()
        {
            return new Size(30, 30);
        }
    }
}
