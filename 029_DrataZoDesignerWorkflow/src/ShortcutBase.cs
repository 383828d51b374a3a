/*
 * The base for the small shortcut controls shown on a selected element, each of which creates a
 * new linked element by a click or a drag. A left press marks the gesture as a click. A move with
 * the left button held turns it into a drag and hands the adorned element, RenderProc and Create
 * to the parent canvas's render layer, then renders. A left release calls the parameterless Create
 * only when no such move happened. Subclasses set the element type in Create and the drag image
 * through GetImageUri and GetImageSize, while the adorned element and canvas are found in the
 * visual tree and cached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GALTEREL.Windows.Controls.Designer;
using GALTEREL.Windows.Controls.RenderLayer;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;
using System.Windows.Documents;
using DrataZo.Designer.Workflow.Commands;
namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// 生成快捷模块
    /// </summary>
    public abstract class ShortcutBase : Control
    {
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            IsCreateByClick = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Runs on every move while the button is held, so Prepare and Render are called
                // repeatedly during one drag. Clearing the click flag here keeps the release from
                // also creating through the click path.
                IsCreateByClick = false;
                ParentCanvas.CanvasRenderLayer.Prepare(AdornedElement, RenderProc, Create);
                ParentCanvas.CanvasRenderLayer.Render();
                e.Handled = true;
            }
            e.Handled = true;
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            dropPosition = e.GetPosition(ParentCanvas);

            // Releases the mouse capture if the control holds it, before the click check.
            if (this.IsMouseCaptured)
            {
                this.ReleaseMouseCapture();
            }

            if (IsCreateByClick)
            {
                Create();
            }

            // Reset so that a later release without a fresh press does not create again.
            IsCreateByClick = false;
        }

        protected virtual void Create()
        {

        }

        protected virtual void Create(Point endPoint)
        {

        }

        /// <summary>
        /// Builds and freezes the image from GetImageUri on every call. It draws the image with its
        /// top-left corner at the current mouse position in canvas coordinates, at the size from
        /// GetImageSize.
        /// </summary>
        protected virtual void RenderProc(Adorner hAdorner, DrawingContext dc)
        {
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.UriSource = new Uri(GetImageUri());
            image.EndInit();
            image.Freeze();
            dc.DrawImage(image, new Rect(Mouse.GetPosition(ParentCanvas), GetImageSize()));
        }

        protected virtual string GetImageUri()
        {
            return string.Empty;
        }

        /// <summary>
        /// The default is the adorned element's Width and Height, which are NaN unless set
        /// explicitly.
        /// </summary>
        protected virtual Size GetImageSize()
        {
            return new Size(AdornedElement.Width, AdornedElement.Height);
        }

        private bool IsCreateByClick;
        private Point dropPosition;
        #region 辅助属性
        private Control adornedElement;
        /// <summary>
        /// 装饰元素
        /// </summary>
        public Control AdornedElement
        {
            // Cached once found. If the adorned element is not a Control, the field stays null and
            // the lookup runs again on the next read.
            get
            {
                if (adornedElement == null)
                {
                    adornedElement = Utility.GetParentAdorner(this).AdornedElement as Control;
                }

                return adornedElement;
            }
        }

        /// <summary>
        /// 从属的Canvas
        /// </summary>
        private DiagramPresenter parentCanvas;
        /// <summary>
        /// Resolved from the adorned element on the first read and cached. After that it is not
        /// looked up again.
        /// </summary>
        public DiagramPresenter ParentCanvas
        {
            get
            {
                if (parentCanvas == null)
                {
                    parentCanvas = Utility.GetParentCanvas(AdornedElement);
                }

                return parentCanvas;
            }
        }
        #endregion

    }
}
