/*
 * Supplies the WinForms Panel that acts as the canvas view presenter, forwarding almost every
 * interface call and control event to a CanvasViewPresenterImp created in the constructor with a
 * reference back to this panel. The panel itself handles only work that needs control access:
 * double-buffered painting styles, arrow, Delete and Ctrl+A keys in ProcessCmdKey, layout
 * suspension for FreezeUI and UnfreezeUI, and updating the control Name. CanvasFigureEventArgs
 * carries a figure and its model ID for figure events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MS.Internal.DrataZo.Designer.Framework.Service;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.Core.Service;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.View;
using DrataZo.Designer.Framework;
using DrataZo.ViewInterface;
using MS.Internal.DrataZo.Designer.UI.ServiceImpl;

namespace DrataZo.Designer.UI
{
    internal class CanvasViewPresenter : Panel, ICanvasViewPresenter
    {

        /// <summary>
        /// Created once in the constructor and disposed from this panel's Dispose override, so both
        /// share one lifetime.
        /// </summary>
        CanvasViewPresenterImp m_canvasViewPresenterImp;
        #region CanvasViewPresenterConstructor
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="view">视图对象。</param>
        public CanvasViewPresenter(AbstractView view)
        {
            // Turns on double-buffered, fully user-drawn painting to cut flicker while figures are
            // redrawn.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            // Passing this lets the implementation reach the hosting control.
            m_canvasViewPresenterImp = new CanvasViewPresenterImp(view,this);
        }
        #endregion

        #region CanvasViewPresenterFuctions
        /// <summary>
        /// 描述：初始时候的布局。
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            // Location is adjusted before size when the panel first lays out.
            m_canvasViewPresenterImp.AdjustLocation();
            m_canvasViewPresenterImp.AdjustSize();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey runs before the focused control handles the key, so these keys act at
            // canvas level; returning true marks them handled, and every other key goes to the
            // base.
            switch (keyData)
            {
                case Keys.Left:
                    m_canvasViewPresenterImp.OnDirectionKeyPressed(DirectionEnum.Left);
                    break;
                case Keys.Up:
                    m_canvasViewPresenterImp.OnDirectionKeyPressed(DirectionEnum.Up);
                    break;
                case Keys.Right:
                    m_canvasViewPresenterImp.OnDirectionKeyPressed(DirectionEnum.Right);
                    break;
                case Keys.Down:
                    m_canvasViewPresenterImp.OnDirectionKeyPressed(DirectionEnum.Down);
                    break;
                case (Keys.Delete):
                    m_canvasViewPresenterImp.OnDeleteKeyPressed();
                    break;
                // Matches exactly Ctrl+A; adding another modifier, such as Shift, falls to the
                // default branch.
                case (Keys.A | Keys.Control):
                    m_canvasViewPresenterImp.SelectAll();
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        #endregion

        #region IViewPresenterInterface
        public void OnFigureAdded(IFigurePresenter parent, IFigurePresenter child)
        {
            m_canvasViewPresenterImp.OnFigureAdded(parent, child);
        }

        /// <summary>
        /// figure初始化完成。
        /// </summary>
        /// <param name="target"></param>
        public void OnFigureInitialized(IFigurePresenter target)
        {
            m_canvasViewPresenterImp.OnFigureInitialized(target);
        }

        public void OnFigureRemoved(IFigurePresenter parent, IFigurePresenter child)
        {
            m_canvasViewPresenterImp.OnFigureRemoved(parent, child);
        }

        public void OnFigureSelected(IFigurePresenterCollection targets)
        {
            m_canvasViewPresenterImp.OnFigureSelected(targets);
        }

        public AbstractView TargetView
        {
            get
            {
                return m_canvasViewPresenterImp.TargetView;
            }
        }
        #endregion

        #region ISerialPresenterInterface
        public void Activated()
        {
            m_canvasViewPresenterImp.Activated();
        }

        public void Deactivated()
        {
            m_canvasViewPresenterImp.Deactivated();
        }

        public void RefreshUI()
        {
            m_canvasViewPresenterImp.RefreshUI();
        }

        public void Cleared()
        {
            m_canvasViewPresenterImp.Cleared();
        }
        #endregion

        #region IManyToOnePresenterInterface
        public void OnFigureParentChanged(IFigurePresenter parent, IFigurePresenter current)
        {
            m_canvasViewPresenterImp.OnFigureParentChanged(parent, current);            
        }
        #endregion

        #region ILinkFigurePresenter
        public void OnFigureLinked(IFigurePresenter link, IFigurePresenter source, IFigurePresenter target, object param)
        {
            m_canvasViewPresenterImp.OnFigureLinked(link, source, target, param);
        }

        public void OnFigureUnLinked(IFigurePresenter link, IFigurePresenter source, IFigurePresenter target, object param)
        {
            m_canvasViewPresenterImp.OnFigureUnLinked(link, source, target, param);
        }
        #endregion

        #region CanvasViewPresenterInternalOperations
        internal ICanvasSelectionService SelectionService
        {
            get
            {
                return m_canvasViewPresenterImp.SelectionService;
            }
        }

        internal CanvasFigureCollection FigureCollection
        {
            get
            {
                return m_canvasViewPresenterImp.FigureCollection;
            }
        }
        #endregion

        #region CanvasViewPresenterHoldViewVariables
        internal void OnDropFigure(ref Point offsetLocation)
        {
            m_canvasViewPresenterImp.OnDropFigure(ref offsetLocation);
        }
        #endregion

        #region CanvasViewPresenterEventHandles
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            m_canvasViewPresenterImp.OnLocationChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            m_canvasViewPresenterImp.OnSizeChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The base panel is disposed first, then the implementation with the same disposing
            // flag.
            base.Dispose(disposing);
            m_canvasViewPresenterImp.Dispose(disposing);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            m_canvasViewPresenterImp.OnParentChanged(e);
        }

       
        #endregion

        #region ICanvasViewPresenter
        public bool EnabelAutoAlignment
        {
            get
            {
                return m_canvasViewPresenterImp.EnabelAutoAlignment;
            }
            set
            {
                m_canvasViewPresenterImp.EnabelAutoAlignment = value;
                
            }
        }
        #endregion

        #region ICoordinateFigurePresenter
        public void FreezeUI()
        {
            // Layout stays suspended until UnfreezeUI calls ResumeLayout, which then runs any
            // pending layout.
            SuspendLayout();
        }

        public void UnfreezeUI()
        {
            ResumeLayout();
        }
        #endregion

        #region IStatusFigurePresenter
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            // Only Name is applied to the control here; a value that is not a string leaves Name
            // null through the as cast.
            switch (eventArgs.PropertyName)
            {
                case "Name":
                    Name = eventArgs.NewValue as string;
                    break;
            }
            // Every property change, Name included, is still forwarded to the implementation.
            m_canvasViewPresenterImp.OnHandlePropertyChange(eventArgs);
        }
        #endregion

        #region IStateViewPresenter
        public void Opened()
        {
            m_canvasViewPresenterImp.Opened();
        }

        public void Closed()
        {
            m_canvasViewPresenterImp.Closed();
        }

        public void Removed()
        {
            m_canvasViewPresenterImp.Removed();
        }
        #endregion

        public void OnStateUpdate(Framework.Model.ModelUpdatedEventArgs eventArgs)
        {
            m_canvasViewPresenterImp.OnStateUpdate(eventArgs);
        }

    }


    /// <summary>
    /// 为了Figure事件的报告添加的扩充事件参数。
    /// </summary>
    public class CanvasFigureEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public CanvasFigureEventArgs(IFigurePresenter figure, string id)
        {
            // Both values are stored as given and remain settable afterwards.
            Figure = figure;
            ModelID = id;
        }

        /// <summary>
        /// 指示和控制。
        /// </summary>
        public string ModelID
        {
            get;
            set;
        }

        /// <summary>
        /// Figure控制。
        /// </summary>
        public IFigurePresenter Figure
        {
            get;
            set;
        }
    }
}
