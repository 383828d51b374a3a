/*
 * Subscribes to a view model's selection notify service, when it exposes one, and forwards every
 * selection event to OnResponseViewAction with the action name it carries.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.Controller
{
    class FigureSelectionStrategy :FigureStrategy
    {
        protected override void OnMonitorModel(BaseViewModel model)
        {
            ModelSelectionNotifyService serModelSelect = model.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
            if (serModelSelect != null)
            {
                serModelSelect.ModelSelected += new ModelSelectedEventHandler(OnModelSelected);
            }
        }

        private void OnModelSelected(ModelSelectedEventArgs evtArgs)
        {
            OnResponseViewAction(evtArgs.ActionName, evtArgs);
        }
    }
}
