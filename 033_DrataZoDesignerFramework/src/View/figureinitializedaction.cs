/*
 * Reacts to a model-initialized event by resolving that model's presenter and passing it to the
 * figure view's OnFigureInitialized.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// FigureInitializedAction
    /// </summary>
    internal class FigureInitializedAction : FigureAction
    {
        /// <summary>
        /// 当模型有初始化响应
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            // Both casts use as, so a mismatched event or a view without IFigureViewPresenter
            // throws NullReferenceException.
            ModelInitializedEventArgs addedEventArgs = evtArgs as ModelInitializedEventArgs;
            (viewPresenter as IFigureViewPresenter).OnFigureInitialized(GetFigurePresenter(viewPresenter, addedEventArgs.ID));
        }
    }
}
