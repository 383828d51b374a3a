/*
 * Forwards a model-updated event unchanged to a view that implements IStateViewPresenter.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Interface;

namespace DrataZo.Designer.Framework.View
{
   /// <summary>
    /// UpdateViewStateAction
    /// </summary>
    internal class UpdateViewStateAction : ViewAction
    {
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {

            // Derives from ViewAction rather than FigureAction and resolves no presenters; a
            // mismatched event passes null and a view without IStateViewPresenter throws.
            ModelUpdatedEventArgs modelEventArgs = evtArgs as ModelUpdatedEventArgs;

            IStateViewPresenter stateView = viewPresenter as IStateViewPresenter;
            stateView.OnStateUpdate(modelEventArgs);
        }

    }
}
