/*
 * Reacts to a selection event by turning the selected model IDs into presenters and passing them
 * to the figure view's OnFigureSelected. The collection is static, so one instance is cleared and
 * refilled on every selection, for this class and for UpdatePropertyAction, and a view must not
 * keep it beyond the next selection.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// SelectFigureAction
    /// </summary>
    internal class SelectFigureAction : FigureAction
    {
        /// <summary>
        /// 共享的IFigurePresenterCollection
        /// </summary>
        private static FigurePresenterCollection m_sharedFigurePresenterCollection;

        /// <summary>
        /// 构造SelectFigureAction
        /// </summary>
        static SelectFigureAction()
        {
            m_sharedFigurePresenterCollection = new FigurePresenterCollection();
        }

        /// <summary>
        /// 当模型被选择时响应
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            ModelSelectedEventArgs selectedEventArgs = evtArgs as ModelSelectedEventArgs;
            // Clearing also resets the active presenter, so a selection without an active ID
            // leaves it null.
            m_sharedFigurePresenterCollection.Clear();
            foreach (string modelID in selectedEventArgs.ModelIDs)
            {
                m_sharedFigurePresenterCollection.Add(GetFigurePresenter(viewPresenter,modelID));
            }
            // An empty selection passes null to the view, not an empty collection.
            if (m_sharedFigurePresenterCollection.Count > 0)
            {
                // The active presenter is set only when ActiveModelID is neither null nor empty.
                if (selectedEventArgs.ModelIDs.ActiveModelID != null && selectedEventArgs.ModelIDs.ActiveModelID != string.Empty)
                {
                    m_sharedFigurePresenterCollection.ActiveFigurePresenter = GetFigurePresenter(viewPresenter, selectedEventArgs.ModelIDs.ActiveModelID);
                }
                (viewPresenter as IFigureViewPresenter).OnFigureSelected(m_sharedFigurePresenterCollection);
            }
            else
            {
                (viewPresenter as IFigureViewPresenter).OnFigureSelected(null);
            }
        }
    }
}
