/*
 * Reacts to its event by asking the view presenter to redraw its UI.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// RefreshFigureAction
    /// </summary>
    internal class RefreshFigureAction : FigureAction
    {
        /// <summary>
        /// 当界面有刷新
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            // The event arguments are ignored, so any event type triggers the refresh.
            viewPresenter.RefreshUI();
        }
    }
}
