/*
 * Reacts to a model-added event by resolving the parent and child presenters from their IDs and
 * passing both to the figure view's OnFigureAdded.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// AddFigureAction
    /// </summary>
    internal class AddFigureAction : FigureAction
    {
        /// <summary>
        /// 当模型有增加响应
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            // The casts use as, so other event types, or views without IFigureViewPresenter, end
            // in a NullReferenceException.
            ModelAddedEventArgs addedEventArgs = evtArgs as ModelAddedEventArgs;
            (viewPresenter as IFigureViewPresenter).OnFigureAdded(GetFigurePresenter(viewPresenter, addedEventArgs.ParentID), GetFigurePresenter(viewPresenter, addedEventArgs.ChildID));
        }
    }
}
