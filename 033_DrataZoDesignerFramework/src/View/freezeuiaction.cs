/*
 * Reacts to a freeze event by freezing or unfreezing the figure view's UI, according to the
 * event's Freeze flag.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// FreezeUIAction
    /// </summary>
    internal class FreezeUIAction : FigureAction
    {
        /// <summary>
        /// 当冻结界面有响应
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            // Both casts use as, so any other event type or a view without IFigureViewPresenter
            // throws NullReferenceException when Freeze or the call is reached.
            FreezeUIEventArgs freezeUIEventArgs = evtArgs as FreezeUIEventArgs;
            IFigureViewPresenter figureViewPresenter = viewPresenter as IFigureViewPresenter;
            if (freezeUIEventArgs.Freeze)
            {
                figureViewPresenter.FreezeUI();
            }
            else
            {
                figureViewPresenter.UnfreezeUI();
            }
        }
    }
}
