/*
 * A shortcut that creates a user task linked from the selected element. It uses the same command
 * path as the other shortcuts: a LinkToElementCommand context with the parent canvas ID, the
 * source ID, the source bounds and the task model's type name, plus DropPos for the point
 * overload, run through the CommandManager singleton. It adds two styling dependency properties
 * for its template, a corner radius shared with Border and an inner border brush. Its drag image
 * is drawn at 100×60.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using GALTEREL.Windows.Controls.Designer;
using GALTEREL.Windows.Controls.RenderLayer;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Utilities;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;
using DrataZo.Designer.Workflow.Commands;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// 生成快捷模块-任务
    /// </summary>
    public class TaskShortcut : ShortcutBase
    {
        /// <summary>
        /// AddOwner reuses Border's CornerRadius property, so the template binds it with the same
        /// identity and default as Border.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = System.Windows.Controls.Border.CornerRadiusProperty.AddOwner(typeof(TaskShortcut));

        /// <summary>
        /// Registered without metadata, so the brush is null until a style or binding sets it.
        /// </summary>
        public static readonly DependencyProperty InnerBorderBrushProperty =
            DependencyProperty.Register("InnerBorderBrush", typeof(System.Windows.Media.Brush), typeof(TaskShortcut));

        public System.Windows.CornerRadius CornerRadius
        {
            get { return (System.Windows.CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        public System.Windows.Media.Brush InnerBorderBrush
        {
            get { return (System.Windows.Media.Brush)GetValue(InnerBorderBrushProperty); }
            set { SetValue(InnerBorderBrushProperty, value); }
        }



        #region 构造函数
        /// <summary>
        /// Points the default style key at this type, so its own style, rather than Control's,
        /// supplies the template that uses the two properties above.
        /// </summary>
        static TaskShortcut()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TaskShortcut), new FrameworkPropertyMetadata(typeof(TaskShortcut)));
        }

        /// <summary>
        /// The click path, with no DropPos. The adorned element must implement
        /// ICanvasFigurePresenter for the ModelID read to succeed.
        /// </summary>
        protected override void Create()
        {
            var command = new LinkToElementCommand();
            command.CurrentContext.ParentID = Utility.GetParentCanvas(AdornedElement).ModelID;
            command.CurrentContext.IncomingElementID = (AdornedElement as ICanvasFigurePresenter).ModelID;
            command.CurrentContext.StartRect = Utility.GetBoundsInPane(this.AdornedElement);
            command.CurrentContext.ElementType = typeof(UserTaskModel).FullName;
            CommandManager.Instance.InvokeCommand(command);
        }

        /// <summary>
        /// The drag path: the same context as a click, with the end point added as DropPos.
        /// </summary>
        protected override void Create(Point endPoint)
        {

            var command = new LinkToElementCommand();
            command.CurrentContext.ParentID = Utility.GetParentCanvas(AdornedElement).ModelID;
            command.CurrentContext.IncomingElementID = (AdornedElement as ICanvasFigurePresenter).ModelID;
            command.CurrentContext.ElementType = typeof(UserTaskModel).FullName;

            command.CurrentContext.StartRect = Utility.GetBoundsInPane(this.AdornedElement);
            command.CurrentContext.DropPos = endPoint;
            CommandManager.Instance.InvokeCommand(command);
        }

        protected override string GetImageUri()
        {
            return "pack://application:,,,/DrataZo.Designer.WFPackage.Resources;component/Images/task_drag.png";
        }

        protected override System.Windows.Size GetImageSize()
        {
            // The drag image is drawn at 100 by 60, with its top-left corner at the mouse.
            return new Size(100, 60);
        }
        #endregion



    }
}
