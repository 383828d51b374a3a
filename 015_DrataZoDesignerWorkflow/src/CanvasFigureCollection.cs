using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Core.Utility;
using DrataZo.Designer.Workflow.Utilities;
using System.Windows;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Presenter;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Commands;
using System.Collections;


namespace DrataZo.Designer.Workflow
{
   /// <summary>
   /// Registry of the figures on a canvas, tracking composite figures as possible containers and
   /// the active selection.
   /// </summary>
   internal class CanvasFigureCollection : IEnumerable<ICanvasFigurePresenter>
    {
        /// <summary>
        /// The currently selected composite figure.
        /// </summary>
        ICanvasFigurePresenter m_activeSelectedComponent;
        /// <summary>
        /// List of all the members figure registered on this container.
        /// </summary>
        List<ICanvasFigurePresenter> m_allFigures;
        /// <summary>
        /// All composite figures, the container itself is also registered in this collection.
        /// </summary>
        List<ICanvasCompositeFigurePresenter> m_compositeFigures;
        /// <summary>
        /// All composite figures that can accommodate the insert component.
        /// </summary>
        List<ICanvasCompositeFigurePresenter> m_candidateContainer;

        /// <summary>
        /// Multiple container figures share same area,mutilple container figures will be stacked one onto another.
        /// Clicking on this area will return the most-front one component.
        /// </summary>
        ICanvasFigurePresenter m_activeContainer;

        public CanvasFigureCollection()
        {
            m_allFigures = new List<ICanvasFigurePresenter>();
            m_compositeFigures = new List<ICanvasCompositeFigurePresenter>();
            m_candidateContainer = new List<ICanvasCompositeFigurePresenter>();
        }
        
        /// <summary>
        /// Returns the narrowest visible composite figure, other than the active selection, that
        /// contains it, or null when there is no active selection or no candidate.
        /// </summary>
        internal ICanvasCompositeFigurePresenter FindContainer()
        {
            ICanvasCompositeFigurePresenter candidateContainer = null;
            if (m_activeSelectedComponent != null)
            {
                /*
                 * Find the possible candidate container that can accommodate the active component.
                 */
                foreach (var designerComponentContainer in m_compositeFigures)
                {
                    if (designerComponentContainer.UISurface.Visibility == Visibility.Visible
                        && designerComponentContainer != m_activeSelectedComponent
                        && designerComponentContainer.Contains(m_activeSelectedComponent))
                    {
                        // Candidates gather in a shared list that is cleared only when some are
                        // found.
                        m_candidateContainer.Add(designerComponentContainer);
                    }
                }
                /*
                 * The real container is the candidate with the smallest width.
                 */
                if (m_candidateContainer.Count > 0)
                {
                    int indexCandidate = 0;

                    /*
                     * Search the real container and get the index.
                     */
                    if (m_candidateContainer.Count > 1)
                    {
                        // Width is read through Control, so each candidate must be a Control; a
                        // tie keeps the earlier one.
                        double minWitdh = (m_candidateContainer[0] as Control).Width;
                        for (int iFigure = 1; iFigure < m_candidateContainer.Count; iFigure++)
                        {
                            Control cmp = m_candidateContainer[iFigure] as Control;
                            if (cmp.Width < minWitdh)
                            {
                                indexCandidate = iFigure;
                                minWitdh = cmp.Width;
                            }
                        }
                    }

                    /*
                     * Get the real container and clean up the temporary collection.
                     */
                    candidateContainer = m_candidateContainer[indexCandidate];
                    m_candidateContainer.Clear();
                }

              }

            return candidateContainer;
        }

        public void RegisterDesignComponent(ICanvasFigurePresenter item)
        {
            m_allFigures.Add(item);
            if (item is ICanvasCompositeFigurePresenter)
            {
                m_compositeFigures.Add(item as ICanvasCompositeFigurePresenter);
            }

            // Each registration adds another SizeChanged handler, so registering twice subscribes
            // twice.
            item.UISurface.SizeChanged+=new SizeChangedEventHandler(UISurface_SizeChanged);
        }

        void UISurface_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The lists of all figures and of composite figures are cleared; the size handlers stay
        /// registered.
        /// </summary>
        public void UnRegisterDesignComponents()
        {
            m_allFigures.Clear();
            m_compositeFigures.Clear();
        }

        public void UnRegisterDesignComponent(ICanvasFigurePresenter item)
        {
            m_allFigures.Remove(item);
            if (item is ICanvasCompositeFigurePresenter)
            {
                m_compositeFigures.Remove(item as ICanvasCompositeFigurePresenter);
            }
        }

        public ICanvasFigurePresenter ActiveSelectedComponent
        {
            get { return m_activeSelectedComponent; }
            set { m_activeSelectedComponent = value; }
        }

        public ICanvasFigurePresenter ActiveContainer
        {
            get { return m_activeContainer; }
            set { m_activeContainer = value; }
        }


        #region IEnumerable<ICanvasFigurePresenter> Members

        /// <summary>
        /// Enumeration runs over all registered figures, including composites.
        /// </summary>
        public IEnumerator<ICanvasFigurePresenter> GetEnumerator()
        {
            return m_allFigures.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_allFigures.GetEnumerator();
        }

        #endregion
    }
}
