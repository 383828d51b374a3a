/*
 * Builds a selection set one ID at a time and then installs it as the view model's current
 * selection in one step. Callers add IDs through AddSelectModelIDs, which drops models whose
 * Visible property is false, and then execute. The view model is notified only if at least one ID
 * was kept. The command cannot be undone.
 */
using System;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Core.Model;
using System.Reflection;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.Controller
{
    public class SelectMultipleModelCommand : ModelCommand
    {
        private ModelIDCollection m_selectedModelIDs = null;

        #region Constructor

        public SelectMultipleModelCommand()
            :
            base()
        {
            m_selectedModelIDs = new ModelIDCollection();
        }

        #endregion

        #region Method

        protected override bool OnCanUnDoExecute
        {
            get
            {
                return false;
            }
        }

        protected override void OnExecute()
        {
            ModelSelectionNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
            // The service's collection is replaced outright by this command's collection rather
            // than merged with the previous selection. This happens even when the collection is
            // empty, but only a non-empty set triggers a notification.
            notifyService.SelectedModelIDs = m_selectedModelIDs;
            if (notifyService.SelectedModelIDs.Count>0)
            {
                CurrentViewModel.Notify(notifyService);
            }
        }

        protected override void OnUnDoExecute()
        {
        }

        public void AddSelectModelIDs(string modelID)
        {
            // Models are looked up in the environment's active view model, not in
            // CurrentViewModel.
            IVisualModel model = DesignerEnvironment.Instance.ActiveViewModel.GetModel(modelID) as IVisualModel;
            // The Visible check uses reflection, so models without such a property are always
            // added. A property that does exist is converted with Convert.ToBoolean, and a false
            // value skips the ID.
            PropertyInfo p = model.GetType().GetProperty("Visible");
            if(p!=null)
            {
                bool v = Convert.ToBoolean( p.GetValue(model,null));
                if(!v)
                {
                    return;
                }
            }
            m_selectedModelIDs.Add(modelID);
        }

        #endregion

        #region ModelCommand Override

        protected override bool CanTriggerViewModelStateUpdate
        {
            get
            {
                return true;
            }
        }

        protected override ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState)
        {
            return ViewModelStateEnum.ModelMutipleSelected;
        }

        #endregion
    }
}
