/*
 * Subscribes a figure strategy to the lifecycle notifications of a view model (UI freeze, model
 * added, initialized, removed and updated) and forwards each event to OnResponseViewAction, keyed
 * by the action name the event carries. OnMonitorModel first runs the base monitoring, then looks
 * up the configuration registered for the model's category, then attaches one handler for each
 * notify service the model exposes. Services the model does not expose are skipped. Added and
 * removed events are forwarded only while the strategy has a current view; the other three are
 * forwarded unconditionally.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.Controller
{
    class FigureLifeCycleStrategy : FigureStrategy
    {
        //处理模型变化流程
        ViewConfigCollection m_viewConfigs;

        /// <summary>
        /// Each call adds handlers with +=, so monitoring the same service objects twice registers
        /// every handler twice and each event would then be forwarded twice.
        /// </summary>
        protected override void OnMonitorModel(BaseViewModel model)
        {
            base.OnMonitorModel(model);

            m_viewConfigs = DesignerEnvironment.Instance.GetViewConfig(model.Category);

            // Each service is fetched by enum key and cast with as, so a missing service, or one
            // of another type, yields null and that subscription is skipped instead of throwing.
            FreezeUINotifyService serFreezeUI = model.GetService(NotifyServiceEnum.FreezeUINotifyService) as FreezeUINotifyService;
            if (serFreezeUI != null)
            {
                serFreezeUI.FreezeUI += new FreezeUIEventHandler(OnFreezeUI);
            }

            ModelAddedNotifyService serModelAdded = model.GetService(NotifyServiceEnum.ModelAddedNotifyService) as ModelAddedNotifyService;
            if (serModelAdded != null)
            {
                serModelAdded.ModelAdded += new ModelAddedEventHandler(OnModelAdded);
            }
            ModelInitializedNotifyService serModelInitialized = model.GetService(NotifyServiceEnum.ModelInitializedNotifyService) as ModelInitializedNotifyService;
            if (serModelInitialized != null)
            {
                serModelInitialized.ModelInitialized += new ModelInitializedEventHandler(OnModelInitialized);
            }
            ModelRemovedNotifyService serModelRemoved = model.GetService(NotifyServiceEnum.ModelRemovedNotifyService) as ModelRemovedNotifyService;
            if (serModelRemoved != null)
            {
                serModelRemoved.ModelRemoved += new ModelRemovedEventHandler(OnModelRemoved);
            }
            ModelUpdatedNotifyService serModelUpdated = model.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
            if (serModelUpdated != null)
            {
                serModelUpdated.ModelUpdated += new ModelUpdatedEventHandler(OnModelUpdated);
            }
        }

        private void OnModelUpdated(ModelUpdatedEventArgs evtArgs)
        {
            OnResponseViewAction(evtArgs.ActionName, evtArgs);
        }
        private void OnFreezeUI(FreezeUIEventArgs args)
        {
            OnResponseViewAction(args.ActionName, args);
        }

        private void OnModelAdded(ModelAddedEventArgs evtArgs)
        {
            // Added events that arrive while no view is current are dropped, so figures added
            // before a view is attached get no view action from this handler.
            if (base.CurrentView != null)
            {
                OnResponseViewAction(evtArgs.ActionName, evtArgs);
            }
        }
        private void OnModelInitialized(ModelInitializedEventArgs evtArgs)
        {
            OnResponseViewAction(evtArgs.ActionName, evtArgs);
        }

        private void OnModelRemoved(ModelRemovedEventArgs evtArgs)
        {
            // Same guard as for added models: a removal with no current view produces no view
            // action.
            if (base.CurrentView != null)
            {
                OnResponseViewAction(evtArgs.ActionName,  evtArgs);
            }
        }
    }
}
