/*
 * Provides a borderless, transparent top-level form that overlays the canvas and captures the
 * mouse gestures used to select, drag and resize figures. Mouse down, move and up go to whichever
 * CanvasLayoutAction is active, chosen from a table filled in the constructor, and painting is
 * passed to that same action's RenderLayoutLayer. Actions share drag state through FirstPt,
 * CurrentPt and IsMouseDown, and a drag image with its own Graphics is kept for drag-drop
 * previews. m_realBound collects the bounds the layer should take, and ExecuteCanvasAction applies
 * them and then starts a gesture by sending the form a left-button-down message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Utility;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.UI.Resource;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.Core.Service;
using DrataZo.Designer.Framework.API;
using MS.WinAPI;
using MS.Internal.DrataZo.Designer.UI.ServiceImpl;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// 界面设计工具的视图的布局层。
    /// 它是集成了视图控制器（FigurePresenter）布局的一个层，作用相当于一个Panel布局层
    /// 和界面外观元素。
    /// </summary>
    internal sealed class CanvasViewLayoutLayer : Form
    {
        #region Fields
        /// <summary>
        /// Windows message for a left-button press, posted to this form so the active action begins
        /// without a real click.
        /// </summary>
        const uint WM_LBUTTONDOWN = 0x0201;

        /// <summary>
        /// 当FigurePresenter绑定到该布局层上时，它是否应该被调整的标记。
        /// </summary>
        bool m_hasBoundToViewPresenter;
        /// <summary>
        /// 此布局层的真实的Windows布局界限。
        /// 它和FigurePresenter的UISurface有区别，层带有自己的Padding。
        /// </summary>
        Rectangle m_realBound;

        /// <summary>
        /// 它支持的操作。
        /// </summary>
        Dictionary<CanvasActionType, CanvasLayoutAction> m_supportedAction;

        /// <summary>
        /// 当前的FigurePresenter。
        /// 上一个Key代表的字段。
        /// </summary>
        ICanvasFigurePresenter m_activeFigurePresenter;

        /// <summary>
        /// 当前的操作。
        /// </summary>
        CanvasLayoutAction m_activeAction;

        /// <summary>
        /// 它的关联的视图控制器 。
        /// 说明：它们具有自己耦合关系，激活的不是Parent，都会选择去通知View，View也依赖于Parent,View使用Action去锁定
        /// 相关的Presenter，所以当关联的视图发生了FigurePresenter变更时，FigureCollection捕获了该消息进行了设置使激
        /// 活状态的FigurePresenter和视图中激活的相同，所以View收到关于Action的请求如果需要都可以直接的调用Parent中的方法在
        /// 无任何其他的附稍处理。
        /// </summary>
        CanvasViewPresenterImp m_canvasViewPresenter;

        /// <summary>
        /// Drawing surface on m_DragImage, replaced together with it in SetDragImage and used by
        /// ResetDragImage to wipe it.
        /// </summary>
        Graphics m_DragImageGraphic;
        /// <summary>
        /// Fields used in mouse down , dragdrop and selction.
        /// </summary>
        bool m_isDown;
        /// <summary>
        /// Position of the latest mouse sample; actions and the render helpers compare it with
        /// m_FirstPt.
        /// </summary>
        Point m_currentPt;
        /// <summary>
        /// Position where the current gesture started; actions reset it at the end of a gesture.
        /// </summary>
        Point m_FirstPt;
        Image m_DragImage;

        /// <summary>
        /// Cursor captured in the constructor and restored when a drag-drop ends.
        /// </summary>
        Cursor m_oldCursor;
        #endregion

        #region Methods
        /// <summary>
        /// 绑定到视图控制器。
        /// </summary>
        internal void BindtoViewPresenter(IWin32Window ownerWindow)
        {
            // Shows the form only once, owned by the given window; later calls do nothing.
            if (!m_hasBoundToViewPresenter)
            {
                Show(ownerWindow);
                m_hasBoundToViewPresenter = true;
            }
        }

        /// <summary>
        /// 视图布局层控制选择的接口。
        /// </summary>
        public ICanvasSelectionService SelectionService
        {
            get
            {
                return m_canvasViewPresenter.SelectionService;
            }
        }

        /// <summary>
        /// 当前Point的附加属性。
        /// </summary>
        public Point CurrentPt
        {
            get { return m_currentPt; }
            set { m_currentPt = value; }
        }

        /// <summary>
        /// 第一个Point的附加属性
        /// </summary>
        public Point FirstPt
        {
            get { return m_FirstPt; }
            set { m_FirstPt = value; }
        }
        public bool IsMouseDown
        {
            get { return m_isDown; }
            set { m_isDown = value; }
        }



        /// <summary>
        /// 设置此布局层准备应用的操作。包括：ExecuteCanvasAction()
        /// </summary>
        public void SetCanvasActionType(CanvasActionType actionType)
        {
            // Throws if the type was not registered; the constructor registers ten types.
            m_activeAction = m_supportedAction[actionType];
        }

        /// <summary>
        /// 视图布局层DragDrop开始。
        /// </summary>
        public void OnBeginDragDrop()
        {
            // Alignment tracking starts only when auto-alignment is on; OnDragingAndDroping and
            // OnEndDragDrop check the same switch.
            if (CurrentViewPresenter.EnabelAutoAlignment)
            {
                CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnRelocation).BeginDoAlignment();
            }

            if (m_activeFigurePresenter != null)
            {
                // Clears the previous drag image to transparent before the figures are rendered
                // into it again.
                ResetDragImage();

                Cursor = Cursors.SizeAll;
                //从活动的FiurePresenter中取得一个当前的拖拽影象back。
                m_canvasViewPresenter.FigureCollection.RenderToLayoutLayer(m_DragImage);
            }
        }

        /// <summary>
        /// 视图布局层DragDrop进行中。
        /// </summary>
        public void OnDragingAndDroping(MouseEventArgs e)
        {
            if (CurrentViewPresenter.EnabelAutoAlignment)
            {
                CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnRelocation).TryAlignment(e);
            }
            else
            {
                // Without auto-alignment the raw mouse location is tracked here; with it, the
                // alignment service tracks the position.
                m_currentPt = e.Location;
            }
        }

        /// <summary>
        /// 视图布局层DragDrop结束。
        /// </summary>
        public void OnEndDragDrop()
        {
            Point movingOffsetPt;
            if (CurrentViewPresenter.EnabelAutoAlignment)
            {
                CanvasFigureAlignmentService alignService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnRelocation);
                alignService.EndDoAlignment();
                // With alignment on, the drop offset is the service's aligned result rather than
                // the raw mouse travel.
                movingOffsetPt = alignService.OffsetPoint;
            }
            else
            {
                movingOffsetPt = m_currentPt;
                // Raw offset equals current minus first: first (10,10) and current (45,30) give
                // (35,20).
                movingOffsetPt.Offset(-m_FirstPt.X, -m_FirstPt.Y);
            }
            //操作管理器发送命令。
            m_canvasViewPresenter.OnDropFigure(ref movingOffsetPt);
            // Restores the cursor saved in the constructor, undoing the SizeAll cursor set at the
            // start of the drag.
            Cursor = m_oldCursor;
        }

        /// <summary>
        /// 视图布局层DragDrop期间进行渲染的函数。
        /// 他会根据当前的DragDrop实际情况来绘制相应的影象。
        /// </summary>
        public void OnRenderDragDropEffect(Graphics graphic)
        {
            // Draws only while the button is down and an image exists; any negative coordinate
            // skips the frame.
            if (m_isDown && m_DragImage != null && m_currentPt.X >= 0 && m_FirstPt.X >= 0 &&
                m_currentPt.Y >= 0 && m_FirstPt.Y >= 0)
            {
                // The image origin moves by the mouse travel, so it starts at (0,0) and follows
                // the drag.
                graphic.DrawImage(m_DragImage, m_currentPt.X - m_FirstPt.X, m_currentPt.Y - m_FirstPt.Y, m_DragImage.Width, m_DragImage.Height);
                if (CurrentViewPresenter.EnabelAutoAlignment)
                {
                    CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnRelocation).RenderAlignmentEffect(graphic);
                }
            }
        }

        /// <summary>
        /// 视图布局层selection期间进行渲染的函数。
        /// 他会根据当前的selection实际情况来绘制相应的影象。
        /// </summary>
        public void OnRenderSelctionEffect(Graphics graphic)
        {
            if (m_isDown)
            {
                // The rectangle is normalized so a drag in any direction works: first (50,40) and
                // current (20,70) give X 20, Y 40 and a 30x30 size.
                int Width = m_currentPt.X - m_FirstPt.X;
                if (Width < 0)
                {
                    Width = -Width;
                }
                int Height = m_currentPt.Y - m_FirstPt.Y;
                if (Height < 0)
                {
                    Height = -Height;
                }
                Rectangle rectbound = new Rectangle();
                rectbound.X = Math.Min(m_currentPt.X, m_FirstPt.X);
                rectbound.Y = Math.Min(m_currentPt.Y, m_FirstPt.Y);
                rectbound.Width = Width;
                rectbound.Height = Height;
                graphic.DrawRectangle(DesignerPen.DefaultPen, rectbound);
            }
        }
        #endregion

        #region CanvasViewLayoutLayerHoldViewVariables
        /// <summary>
        /// 当前可以被激活的FigurePresenter。
        /// </summary>
        internal ICanvasFigurePresenter ActiveFigurePresenter
        {
            get
            {
                return m_activeFigurePresenter;
            }
            set
            {
                m_activeFigurePresenter = value;
            }
        }

        /// <summary>
        /// 当前可以被激活的容器。
        /// </summary>
        internal ICanvasFigurePresenter ActiveFigureContainer
        {
            get
            {
                return m_canvasViewPresenter.FigureCollection.ActiveContainer;
            }
            set
            {
                m_canvasViewPresenter.FigureCollection.ActiveContainer = value;
            }
        }

        /// <summary>
        /// 布局层具体对应的ViewLayout，附加属性。
        /// </summary>
        internal CanvasViewPresenterImp CurrentViewPresenter
        {
            get
            {
                return m_canvasViewPresenter;
            }
            set
            {
                m_canvasViewPresenter = value;
            }
        }

        /// <summary>
        /// 对齐的目标FigurePresenter。
        /// </summary>
        internal ICanvasFigurePresenter AlignmentTarget
        {
            get
            {
                return CurrentViewPresenter.FigureCollection.ActiveSelectedComponent;
            }
        }

        /// <summary>
        /// 构造函数.
        /// 当它创建的时候，会注册CanvasViewContext的Canva上下文环境，这样做是为了整个系统便于捕获周围环境
        /// 当前焦点状态的各种消息以及进行后续的操作。
        /// 这样做的原因：当视图处于激活状态时，功能会有自己的描述上下文环境，它在非激活时为null，这样做没有别的目的是防止
        /// 不明确的含义，例如某个当A视图FigurePresenter关闭时，然后在查询ParentFigurePresenter环境我们可能获得，最后焦点的
        /// 指向某个不准确的FigurePresenter，使某个激活的画布（如：PAGE）的某个组件应用某个编辑指定发生错误。
        /// </summary>
        internal CanvasViewLayoutLayer()
        {
            // Using the back color as the transparency key makes unpainted areas see-through, so
            // only what the actions draw is visible over the canvas.
            TransparencyKey = this.BackColor;
            ShowInTaskbar = false;
            ControlBox = false;

            FormBorderStyle = FormBorderStyle.None;
            m_oldCursor = Cursor;
            // Maps each action type to one long-lived action instance; SetCanvasActionType picks
            // from this table.
            m_supportedAction = new Dictionary<CanvasActionType, CanvasLayoutAction>();
            m_supportedAction.Add(CanvasActionType.DragDrop, new CanvasDragDropAction());
            m_supportedAction.Add(CanvasActionType.MultipleSelection, new CanvasMultipleSelectionAction());
            m_supportedAction.Add(CanvasActionType.ResizeTop, new CanvasResizeTopAction());
            m_supportedAction.Add(CanvasActionType.ResizeBottom, new CanvasResizeBottomAction());
            m_supportedAction.Add(CanvasActionType.ResizeLeft, new CanvasResizeLeftAction());
            m_supportedAction.Add(CanvasActionType.ResizeRight, new CanvasResizeRightAction());
            m_supportedAction.Add(CanvasActionType.ResizeLeftTop, new CanvasResizeLeftTopAction());
            m_supportedAction.Add(CanvasActionType.ResizeRightTop, new CanvasResizeRightTopAction());
            m_supportedAction.Add(CanvasActionType.ResizeLeftBottom, new CanvasResizeLeftBottomAction());
            m_supportedAction.Add(CanvasActionType.ResizeRightBottom, new CanvasResizeRightBottomAction());

            // Multiple selection is the default action until another type is requested.
            m_activeAction = m_supportedAction[CanvasActionType.MultipleSelection];
            // Registers this layer with the context, which builds its alignment services around
            // it, and then marks the canvas available.
            CanvasViewContext.Instance.SetLayoutLayer(this);
            CanvasViewContext.Instance.IsCanvasAvaiable = true;

            // Starts with no size, so nothing shows until ExecuteCanvasAction applies m_realBound.
            this.Size = Size.Empty;
        }

        /// <summary>
        /// 应用当前的CanvasActionType类型会引起尺寸的变化。
        /// </summary>
        internal void ExecuteCanvasAction()//具体加入各操作类型的能力。
        {
            //对于Y方向对齐，当它调整尺寸的时候，
            if (m_activeFigurePresenter != null)
            {
                // m_realBound is filled through SetCanvasLayerLocation and SetCanvasLayerSize; any
                // difference from the form's bounds means a pending layout change.
                if (m_realBound != this.Bounds)//当一个尺寸与原来不一样，说明CanvasActionType做出了相应的调整。
                {
                    if (m_realBound.Size != this.Size)//如果尺寸发生变化，吧DragImage尺寸改变。否则只是改变LayerLocation.
                    {
                        // A size change needs a drag image of the new size; SetDragImage disposes
                        // the old one. A pure move keeps the current image.
                        Bitmap oldDragImage = new Bitmap(m_realBound.Width, m_realBound.Height);
                        SetDragImage(oldDragImage);
                    }
                    Bounds = m_realBound;
                }
                // Keeps the layer above other windows for the duration of the gesture; OnMouseUp
                // resets it.
                this.TopMost = true;
                // The synthesized press runs OnMouseDown, which starts the active action's
                // BeginInvoke; a zero lParam places that press at client point (0,0).
                WinSysAPI.SendMessage(this.Handle, WM_LBUTTONDOWN, IntPtr.Zero, IntPtr.Zero);
            }
        }

        /// <summary>
        /// 尺寸的调整会引起两个拖拽影象。
        /// </summary>
        /// <param name="image"></param>
        internal void SetDragImage(Image image)
        {
            // The old image and its Graphics are disposed before replacement; a non-null new image
            // gets a fresh Graphics.
            if (m_DragImage != null)
            {
                m_DragImage.Dispose();
                if (m_DragImageGraphic != null)
                {
                    m_DragImageGraphic.Dispose();
                }
            }
            m_DragImage = image;
            if (image != null)
            {
                m_DragImageGraphic = Graphics.FromImage(image);
            }
        }
        #endregion

        #region WindowsEventHandles
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The active action draws its own feedback, such as a drag image, a selection
            // rectangle or a resize outline.
            m_activeAction.RenderLayoutLayer(e.Graphics, this);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The layer turns semi-transparent while the button is held, and OnMouseUp restores
            // full opacity.
            Opacity = 0.3f;
            if (!DoubleBuffered)
            {
                // Double buffering is turned on at the first press to reduce flicker during the
                // repeated invalidations of a drag.
                DoubleBuffered = true;
            }
            m_activeAction.BeginInvoke(this, e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            m_activeAction.Invoke(this, e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // After the action finishes, TopMost and Opacity are restored and focus goes back to
            // the view presenter.
            m_activeAction.EndInvoke(this, e);
            TopMost = false;
            Opacity = 1;
            CurrentViewPresenter.SetFocus();
        }
        #endregion

        #region CanvasViewLayoutLayerInternalOperations
        internal void SetCanvasLayerLocation(Point newPos)
        {
            // Only the stored bounds change here; the form moves when ExecuteCanvasAction next
            // applies them.
            if (m_realBound.Location != newPos)
            {
                m_realBound.Location = newPos;

            }
        }

        internal void SetCanvasLayerSize(Size newSize)
        {
            if (m_realBound.Size != newSize)
            {
                m_realBound.Size = newSize;
            }
        }

        /// <summary>
        /// 判断当前的一个位置点是否包含在绘图区。
        /// </summary>
        internal bool Contains(Point currentPos)
        {
            // Tests against the stored real bounds rather than the form's current Bounds.
            return m_realBound.Contains(currentPos);
        }

        /// <summary>
        /// 布局模式下的实际布局的位置。
        /// </summary>
        internal Point RealLocation
        {
            get { return m_realBound.Location; }
        }

        #endregion

        #region CanvasViewLayoutLayerPrivateOperations
        private void ResetDragImage()
        {
            if (m_DragImageGraphic != null)
            {
                m_DragImageGraphic.Clear(Color.Transparent);
            }
        }
        #endregion

        /// <summary>
        /// Showing without activation leaves focus with the owner window when the layer appears.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }
    }
}
