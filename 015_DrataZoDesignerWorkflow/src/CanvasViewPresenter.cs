/*
 * Embeds a WPF canvas in a white WinForms panel so the designer shell, which works with WinForms
 * controls, can host a workflow diagram. The panel builds a CanvasViewPresenterImp, passing itself
 * so the WPF side can reach back to the panel, then docks that control inside an ElementHost
 * filling the panel. Most view-presenter callbacks (figure add, remove, init, select, link, state
 * updates) are forwarded to the WPF control. A few are handled here first or only here, such as
 * renaming the panel when the view's Name changes.
 */
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Utilities;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Workflow.Utilities;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Both this panel and the control it wraps implement ICanvasViewPresenter, so callers can
    /// treat either one as the canvas presenter; this one is what gets added to WinForms layouts.
    /// </summary>
    class CanvasViewPresenter : System.Windows.Forms.Panel, ICanvasViewPresenter
    {
        /// <summary>
        /// Created once in the constructor and never replaced; every forwarding member below relies
        /// on it being non-null.
        /// </summary>
        private CanvasViewPresenterImp m_canvasViewPresenterImp;

        #region
        /// <summary>
        /// Constructor
        /// </summary>
        public CanvasViewPresenter(AbstractView view)
        {
            this.BackColor = System.Drawing.Color.White;
            // The WPF control must exist before InitUI runs, because InitUI sets it as the
            // ElementHost child. Passing this lets the control later write the dirty flag into
            // this panel's Tag and invalidate it.
            m_canvasViewPresenterImp = new CanvasViewPresenterImp(view, this);
            InitUI();
        }

        private void InitUI()
        {
            // ElementHost is the WinForms-to-WPF bridge; docking it Fill makes the WPF canvas
            // resize with the panel.
            ElementHost host = new ElementHost();
            host.Dock = System.Windows.Forms.DockStyle.Fill;
            host.Child = m_canvasViewPresenterImp;
            this.Controls.Add(host);
        }
        #endregion

        #region ICanvasViewPresenter Members

        public void OnFigureAdded(IFigurePresenter parent, IFigurePresenter child)
        {
            // Null children are dropped here, before the WPF control casts and registers them;
            // removals and other callbacks are passed through without this check.
            if (child != null)
            {
                m_canvasViewPresenterImp.OnFigureAdded(parent, child);
            }
        }

        public void OnFigureRemoved(IFigurePresenter parent, IFigurePresenter child)
        {
            m_canvasViewPresenterImp.OnFigureRemoved(parent, child);
        }

        public void OnFigureInitialized(IFigurePresenter target)
        {
            m_canvasViewPresenterImp.OnFigureInitialized(target);
        }

        #endregion
        #region IViewPresenter Members

        public DrataZo.Designer.Core.View.AbstractView TargetView
        {
            get { return m_canvasViewPresenterImp.TargetView; }
        }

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

        public void OnFigureParentChanged(IFigurePresenter parent, IFigurePresenter current)
        {
        }

        #endregion
        #region ICanvasViewPresenter Members


        /// <summary>
        /// Pure pass-through; the flag is stored only in the WPF control, and nothing shown here
        /// reads it.
        /// </summary>
        public bool EnabelAutoAlignment
        {
            get { return m_canvasViewPresenterImp.EnabelAutoAlignment; }
            set { m_canvasViewPresenterImp.EnabelAutoAlignment = value; }
        }

        /// <summary>
        /// Exposes the selection service the WPF control built over its figure collection, so both
        /// share the same registered figures.
        /// </summary>
        internal DrataZo.Designer.Workflow.Interfaces.ICanvasSelectionService SelectionService
        {
            get { return m_canvasViewPresenterImp.SelectionService; }
        }

        #endregion

        internal CanvasFigureCollection FigureCollection
        {
            get { return m_canvasViewPresenterImp.FigureCollection; }
        }

        internal void AssignLayoutService(ICanvasFigurePresenter component)
        {
        }

        internal void OnDropFigure(ref System.Windows.Point offsetLocation)
        {
        }

        #region
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
        }

        #region IFigureHierarchyViewPresenter Members

        public void OnFigureSelected(IFigurePresenterCollection targets)
        {
            m_canvasViewPresenterImp.OnFigureSelected(targets);
        }

        #endregion

        #region ICanvasViewPresenter Members


        public void FreezeUI()
        {
        }

        public void UnfreezeUI()
        {
        }


        #endregion


        #region IFigureAssociateViewPresenter Members

        public void OnFigureLinked(IFigurePresenter link, IFigurePresenter source, IFigurePresenter target, object param)
        {
            m_canvasViewPresenterImp.OnFigureLinked(link, source, target, param);
        }

        public void OnFigureUnLinked(IFigurePresenter link, IFigurePresenter source, IFigurePresenter target, object param)
        {
            m_canvasViewPresenterImp.OnFigureUnLinked(link, source, target, param);
        }

        #endregion
        #region IViewPresenter Members

        /// <summary>
        /// Only a Name change is acted on here: it renames the WinForms panel. Every change,
        /// including Name, is still forwarded afterwards.
        /// </summary>
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case "Name":
                    // The as-cast yields null when NewValue is not a string, so a non-string value
                    // clears the panel's name.
                    this.Name = eventArgs.NewValue as string;
                    break;
                default:
                    break;
            }

            //通知细化视图
            m_canvasViewPresenterImp.OnHandlePropertyChange(eventArgs);
        }

        #endregion
        #region IViewPresenter Members
        /// <summary>
        /// Closing is forwarded, while Removed, Opened and Cleared do nothing at this level.
        /// </summary>
        public void Closed()
        {
            m_canvasViewPresenterImp.Closed();
        }

        public void Removed()
        {

        }

        public void Opened()
        {
        }

        #endregion

        /// <summary>
        /// The WPF control compares the event's dirty flag with its cached copy and, when it
        /// changes, stores it in this panel's Tag and invalidates the panel.
        /// </summary>
        public void OnStateUpdate(ModelUpdatedEventArgs eventArgs)
        {
            m_canvasViewPresenterImp.OnStateUpdate(eventArgs);
        }


        #region IViewPresenter Members


        public void Cleared()
        {

        }
        #endregion
    }
}
