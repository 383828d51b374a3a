/*
 * Supplies the toolbox list with item containers that can start a drag or run a command. Each
 * container takes its PaletteNodeConfig from DataContext. A left-button press records the point,
 * and a move past DragDropTolerantValue on either axis asks the item's ToolboxItemParameter parent
 * to begin drag-and-drop. A double click runs the node's ToolboxCommand with IsDoubleClick set.
 * During a drag, the IDragableItem callbacks pass positions through the canvas OnCreate alignment
 * service, and the drop runs the same command with IsDoubleClick cleared.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using System.Windows;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing;
using DrataZo.Designer.UI.Toolbox;
using DrataZo.Interface;
using DrataZo.Framework;
using DrataZo.Designer.Common.DesignTime;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.UI.Config;
using DrataZo.Designer.UI.Resource;


namespace DrataZo.Designer.UI
{
    public class DesignerToolbox : GALTEREL.Windows.Controls.Toolbox
    {
        static DesignerToolbox()
        {

        }


        /// <summary>
        /// This counter is shared by every DesignerToolbox, and each new container takes the next
        /// value, giving names such as DesignerToolboxItem0 and DesignerToolboxItem1 that stay
        /// distinct across toolboxes.
        /// </summary>
        static int m_itemIndex = 0;
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DesignerToolboxItem() { Name = string.Format("{0}{1}", typeof(DesignerToolboxItem).Name, m_itemIndex++) };
        }

        /// <summary>
        /// Items that already are DesignerToolboxItem are shown as they are; anything else gets a
        /// new container from GetContainerForItemOverride.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is DesignerToolboxItem;
        }
    }

    public class DesignerToolboxItem : PaletteItem, IDragableItem
    {

        /// <summary>
        /// Holds the press position in item coordinates; OnMouseLeftButtonDown sets it and
        /// OnMouseMove measures from it.
        /// </summary>
        private System.Windows.Point m_firstPt;

        /// <summary>
        /// Toolbox item image
        /// </summary>
        System.Drawing.Image m_Image = null;


        public DesignerToolboxItem()
            : base()
        {
            this.Loaded += new RoutedEventHandler(DesignerToolboxItem_Loaded);
            base.AllowDrop = false;
        }




        /// <summary>
        /// Caches the node image once, because the drag callbacks read its Width and Height, so it
        /// must be set before a drag starts.
        /// </summary>
        void DesignerToolboxItem_Loaded(object sender, RoutedEventArgs e)
        {
            //Init the image
            if (m_Image == null)
            {
                PaletteNodeConfig nodeItem = this.DataContext as PaletteNodeConfig;
                m_Image = nodeItem.Image as System.Drawing.Image;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                System.Windows.Point secondPt = e.GetPosition(this);
                double tfDelta_X = Math.Abs(secondPt.X - m_firstPt.X);
                double tfDelta_Y = Math.Abs(secondPt.Y - m_firstPt.Y);

                // Example: a press at (10, 10) and a current point of (13, 25) give deltas of 3
                // and 15, and the drag starts if either delta exceeds the tolerance.
                if (tfDelta_X > DragDropTolerantValue.Value
                    || tfDelta_Y > DragDropTolerantValue.Value)
                {
                    PaletteNodeConfig paletteNode = this.DataContext as PaletteNodeConfig;
                    ToolboxItemParameter itemPara = paletteNode.Parameter as ToolboxItemParameter;
                    if (itemPara != null && itemPara.Parent != null)
                    {
                        itemPara.Parent.InvokeItemDragDroped(this);
                    }
                }

                // The event is marked handled whenever the left button is down, even while the
                // move stays below the tolerance.
                e.Handled = true;
            }
        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            m_firstPt = e.GetPosition(this);

            if (e.ClickCount == 2)
            {
                PaletteNodeConfig paletteNode = this.DataContext as PaletteNodeConfig;
                if (paletteNode != null)
                {
                    ToolboxCommand toolboxCmd = paletteNode.Command as ToolboxCommand;
                    if (toolboxCmd.CanInvoke(null))
                    {
                        toolboxCmd.IsDoubleClick = true;
                        toolboxCmd.Invoke(null);
                    }
                }


                e.Handled = true;
            }
        }


        #region interface IDragableItem Members

        public void OnDragOverDraw(System.Drawing.Graphics graphics, System.Drawing.Point drawingPos)
        {
            //Draw the border rectangle
            graphics.DrawRectangle(DesignerPen.DefaultPen,
                drawingPos.X,
                drawingPos.Y,
                m_Image.Width,
                m_Image.Height);

            //Draw background image
            graphics.DrawImage(m_Image,
                drawingPos.X,
                drawingPos.Y,
                m_Image.Width,
                m_Image.Height);

            // The alignment effect is drawn last, so it appears over the icon and its border.
            CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnCreate).RenderAlignmentEffect(graphics);
        }

        public void OnBeginDrag(IDragDropData dragDropData)
        {
            CanvasFigureCreationPreciseAlignmentService notifier = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnCreate) as CanvasFigureCreationPreciseAlignmentService;
            // Stores the icon size and the drag origin on the OnCreate alignment service before
            // any position is aligned.
            notifier.DragIconSize = new System.Drawing.Size(m_Image.Width, m_Image.Height);
            notifier.OriginalPt = dragDropData.DragDropOrgin;
        }

        public void OnDraging(ref System.Drawing.Point dropPos)
        {
            // dropPos is passed by ref, so the service may move it to an aligned point that the
            // caller then uses.
            CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnCreate).TryAlignment(ref dropPos);
        }

        public void OnDroped(System.Drawing.Point dropPos)
        {
            // Alignment ends before the command runs, and IsDoubleClick tells the command that
            // this was a drop and not a double click.
            CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnCreate).EndDoAlignment();

            PaletteNodeConfig paletteNode = this.DataContext as PaletteNodeConfig;
            if (paletteNode != null)
            {
                ToolboxCommand toolboxCmd = paletteNode.Command as ToolboxCommand;
                if (toolboxCmd.CanInvoke(null))
                {
                    toolboxCmd.IsDoubleClick = false;
                    toolboxCmd.Invoke(null);
                }
            }
        }
        #endregion
    }

}
