/*
 * Selection service for canvas figures, working on the CanvasFigureCollection it is given.
 * Selecting a figure sets the figure behaviors' IsSelected flags, refreshes their UI, and records
 * the figure as the collection's active selected component. Clearing resets every figure and the
 * active component.
 */
using DrataZo.Designer.Workflow.Interfaces;
using GALTEREL.Windows.Controls.Interfaces;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Controls;
using DrataZo.Designer.Workflow.Commands;
using DrataZo.Designer.Workflow.Presenter;
using GALTEREL.Windows.Controls;

namespace DrataZo.Designer.Workflow.Utilities
{
    public class CanvasSelectionService : ICanvasSelectionService
    {

        #region Members
        CanvasFigureCollection m_figureCollection;
        #endregion

        #region .Ctors
        internal CanvasSelectionService(CanvasFigureCollection figureCollection)
        {
            m_figureCollection = figureCollection;
        }

        #endregion

        #region IBaseSelectionService Members

        public void SelectMultipleComponents(Rectangle selectionBound)
        {
        }

        /// <summary>
        /// Select one design component
        /// </summary>
        public void SelectOneComponent(ICanvasFigurePresenter targetComponent)
        {
            // A null target is ignored and the current selection stays as it is.
            if (targetComponent == null)
            {
                return;
            }

            // A new target, one that is neither the active component nor already flagged selected,
            // first deselects every selected figure in the collection. It then gets
            // HandleBeforeSelected before it is marked selected and made active.
            if (targetComponent != m_figureCollection.ActiveSelectedComponent
                && !targetComponent.Behavior.IsSelected)
            {
                #region deselect the old one if selected
                foreach (var comp in m_figureCollection)
                {
                    if (comp.Behavior.IsSelected)
                    {
                        comp.Behavior.IsSelected = false;
                        comp.Behavior.UpdateUI();
                    }
                }
                #endregion

                #region select New one
                targetComponent.Behavior.HandleBeforeSelected();
                targetComponent.Behavior.IsSelected = true;
                m_figureCollection.ActiveSelectedComponent = targetComponent;
                m_figureCollection.ActiveSelectedComponent.Behavior.UpdateUI();
                #endregion
            }
            else
            {
                // A target that is already active or already flagged is re-marked and made active.
                // Other selected figures stay selected, and HandleBeforeSelected is not called.
                targetComponent.Behavior.IsSelected = true;
                m_figureCollection.ActiveSelectedComponent = targetComponent;
                m_figureCollection.ActiveSelectedComponent.Behavior.UpdateUI();
            }
        }

        /// <summary>
        /// Clear All Selection.
        /// </summary>
        public void ClearSelection()
        {
            foreach (var comp in m_figureCollection)
            {
                if (comp.Behavior.IsSelected)
                {
                    comp.Behavior.IsSelected = false;
                    comp.Behavior.UpdateUI();
                }
            }

            // Active component is reset only after every selected figure has been deselected and
            // refreshed.
            m_figureCollection.ActiveSelectedComponent = null;
        }

        #endregion
    }
}
