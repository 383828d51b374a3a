/*
 * Reacts to a relation change by passing the link, source and target presenters, resolved from the
 * relation data, to the associate view's OnFigureLinked.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// LinkFigureAction
    /// </summary>
    internal class LinkFigureAction : FigureAction
    {
        /// <summary>
        /// 当模型关系有改变响应
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            // Presenters are passed in link, source, target order, followed by the relation
            // parameter unchanged. The view must implement IFigureAssociateViewPresenter, or the
            // call throws.
            ModelRelationChangedEventArgs linkChangedArgs = evtArgs as ModelRelationChangedEventArgs;
            (viewPresenter as IFigureAssociateViewPresenter).OnFigureLinked(
                GetFigurePresenter(viewPresenter, linkChangedArgs.RelationData.LinkModelID)
                , GetFigurePresenter(viewPresenter, linkChangedArgs.RelationData.SourceModelID)
                , GetFigurePresenter(viewPresenter, linkChangedArgs.RelationData.TargetModelID)
                , linkChangedArgs.RelationData.RelationParam);
        }
    }
}
