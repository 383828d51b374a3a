/*
 * Watches a view model for parent changes and for links and unlinks between models, and forwards
 * each event to OnResponseViewAction with the event's action name. Linking and unlinking come from
 * two separate notify services of the same ModelRelationChangeNotifyService type. Both are wired
 * to one handler, so the only thing that tells them apart downstream is the action name in the
 * event arguments.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.Controller
{
    class FigureRelationChangeStrategy :FigureStrategy
    {
        protected override void OnMonitorModel(BaseViewModel model)
        {
            ModelParentChangeNotifyService serModelParentChange = model.GetService(NotifyServiceEnum.ModelParentChangeNotifyService) as ModelParentChangeNotifyService;
            if (serModelParentChange != null)
            {
                serModelParentChange.ModelParentChanged += new ModelParentChangeEventHandler(OnModelParentChange);
            }

            // Both the linked and the unlinked lookups cast to ModelRelationChangeNotifyService; a
            // service under either key with another type yields null and is not subscribed.
            ModelRelationChangeNotifyService serModelLinked = model.GetService(NotifyServiceEnum.ModelLinkedNotifyService) as ModelRelationChangeNotifyService;
            if (serModelLinked != null)
            {
                serModelLinked.ModelRelationChanged +=
                    new ModelRelationChangedEventHandler(relationChangeService_ModelRelationChanged);
            }

            ModelRelationChangeNotifyService serModelUnLinked = model.GetService(NotifyServiceEnum.ModelUnLinkedNotifyService) as ModelRelationChangeNotifyService;
            if (serModelUnLinked != null)
            {
                serModelUnLinked.ModelRelationChanged += 
                    new ModelRelationChangedEventHandler(relationChangeService_ModelRelationChanged);
            }
        }

        /// <summary>
        /// Shared by link and unlink notifications and does no filtering; the action name alone
        /// decides the response.
        /// </summary>
        void relationChangeService_ModelRelationChanged(ModelRelationChangedEventArgs evtArgs)
        {
            OnResponseViewAction(evtArgs.ActionName, evtArgs);
        }

        private void OnModelParentChange(ModelParentChangeEventArgs evtArgs)
        {
            OnResponseViewAction(evtArgs.ActionName, evtArgs);
        }
    }
}
