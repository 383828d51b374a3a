/*
 * Connects a view model's ModelUpdated events to view actions. When monitoring starts, it
 * subscribes to the model-updated notify service, and each event passes its action name and
 * arguments on to OnResponseViewAction.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.Controller
{
    class ViewStateStrategy : ViewStrategy
    {
        protected override void OnMonitorModel(BaseViewModel model)
        {
            ModelUpdatedNotifyService service = model.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
            if (service != null)
            {
                // A view model without that service is not subscribed. Monitoring the same view
                // model twice adds a second handler, so each event would be handled twice.
                service.ModelUpdated += new ModelUpdatedEventHandler(OnModelUpdated);
            }
        }

        private void OnModelUpdated(ModelUpdatedEventArgs evtArgs)
        {
            OnResponseViewAction(evtArgs.ActionName, evtArgs);
        }
    }
}
