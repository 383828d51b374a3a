/*
 * Extends selection handling so that the property view also receives the first selected model,
 * looked up in the globally active view model.
 */
using System;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// UpdatePropertyAction
    /// </summary>
    internal class UpdatePropertyAction : SelectFigureAction
    {
        /// <summary>
        /// 当模型被选择时响应
        /// </summary>
        protected override void OnResponse(IViewPresenter viewPresenter, EventArgs evtArgs)
        {
            // The base selection handling runs first, so the presenter must implement both
            // IFigureViewPresenter and IPropertyViewPresenter. With three models selected, only
            // ModelIDs[0] reaches OnSelected; with none, OnSelected gets null.
            base.OnResponse(viewPresenter, evtArgs);
            ModelSelectedEventArgs selectedEventArgs = evtArgs as ModelSelectedEventArgs;

            if (selectedEventArgs.ModelIDs.Count > 0)
            {
                IBaseModel _selectedModel = DesignerEnvironment.Instance.ActiveViewModel.GetModel(selectedEventArgs.ModelIDs[0]);
                (viewPresenter as IPropertyViewPresenter).OnSelected(_selectedModel);
            }
            else
            {
                (viewPresenter as IPropertyViewPresenter).OnSelected(null);
            }          
        }
    }
}
