/*
 * Base class for the design-time behavior attached to one FrameworkElement. It keeps an IsSelected
 * flag that derived classes may override, and moves keyboard focus to the element in UpdateUI. It
 * also runs a before-selection chain up the element's logical parents: the parent's behavior is
 * handled first, then this element's OnHandleBeforeSelected hook, which is empty here so
 * subclasses can fill it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Interfaces;
using GALTEREL.Windows.Controls.Interfaces;

namespace DrataZo.Designer.Workflow.Utilities
{
    public abstract class FigureDesignTimeBehavior : IFigureDesignTimeBehavior, ISelectable
    {
        protected FrameworkElement CurrentFigurePresenter
        {
            get { return m_currentFigurePresenter; }
        }

        public FigureDesignTimeBehavior(FrameworkElement currentFigurePresenter)
        {
            m_isSelected = false;
            this.m_currentFigurePresenter = currentFigurePresenter;
        }
        
        #region Fields
        
        private FrameworkElement m_currentFigurePresenter;
        
        private Boolean m_isSelected;
        
        #endregion
        
        #region Methods
        public virtual bool IsSelected
        {
            get
            {
                return m_isSelected;
            }
            set
            {
                m_isSelected = value;
            }
        }

        public virtual void UpdateUI()
        {
            this.m_currentFigurePresenter.Focus();
        }

        /// <summary>
        /// Because of the recursion, the hooks fire from the outermost presenter ancestor down to
        /// this one. An element with no Parent runs neither the chain nor its own hook. A parent
        /// that is not an ICanvasFigurePresenter stops the climb, but this element's hook still
        /// runs.
        /// </summary>
        public void HandleBeforeSelected()
        {
            if (this.CurrentFigurePresenter.Parent != null)
            {
                ICanvasFigurePresenter compoent = this.CurrentFigurePresenter.Parent as ICanvasFigurePresenter;
                if (compoent != null)
                {
                    compoent.Behavior.HandleBeforeSelected();
                }
                OnHandleBeforeSelected();
            }
        }

        public virtual void OnHandleBeforeSelected()
        { 
        }

        #endregion
    }
}
