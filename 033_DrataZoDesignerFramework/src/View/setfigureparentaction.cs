/*
 * Reacts to a parent change by reporting each child, paired with the new parent presenter, to the
 * hierarchy view's OnFigureParentChanged.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// SetFigureParentAction
    /// </summary>
    internal class SetFigureParentAction : FigureAction
    {
        /// <summary>
        /// 当有父类型设置时响应
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            ModelParentChangeEventArgs changeArgs = evtArgs as ModelParentChangeEventArgs;
            // The view is called once per child in ChildIDs order, so an empty list makes no
            // calls; the view must implement IFigureHierarchyViewPresenter.
            foreach(string childID in changeArgs.ChildIDs)
            {
                (viewPresenter as IFigureHierarchyViewPresenter).OnFigureParentChanged(GetFigurePresenter(viewPresenter, changeArgs.ParentID), GetFigurePresenter(viewPresenter ,childID));
            }
        }
    }
}
