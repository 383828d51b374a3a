/*
 * Reacts to a model-removed event by resolving the parent and child presenters and passing both to
 * the figure view's OnFigureRemoved.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// RemoveFigureAction
    /// </summary>
    internal class RemoveFigureAction : FigureAction
    {
        /// <summary>
        /// 当模型被除响应
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            // Casts use as, so a mismatched event or a view without IFigureViewPresenter throws
            // NullReferenceException.
            ModelRemovedEventArgs removedEventArgs = evtArgs as ModelRemovedEventArgs;
            (viewPresenter as IFigureViewPresenter).OnFigureRemoved(GetFigurePresenter(viewPresenter, removedEventArgs.ParentID), GetFigurePresenter(viewPresenter , removedEventArgs.ChildID));
        }
    }
}
