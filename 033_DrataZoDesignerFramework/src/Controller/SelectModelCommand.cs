/*
 * Updates the shared selection held by the view model's model-selection notify service for one
 * model ID, then broadcasts it through the view model. With multiple selection allowed, the ID is
 * toggled in or out of the set. Otherwise it becomes the active model, replacing the set unless it
 * was already in it. The caller sets ModelID and AllowMutipleSelect before execution, and the
 * view-model state the command reports follows the same flag. Selection changes cannot be undone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Env;


namespace DrataZo.Designer.Framework.Controller
{
    public class SelectModelCommand : ModelCommand
    {
        private string m_modelID;
        private bool m_allowMutipleSelect = false;

        #region Member Properties

        protected override bool OnCanUnDoExecute
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Method

        protected override void OnExecute()
        {
            ModelSelectionNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
            // When the service has no selection collection, nothing is changed and no notification
            // is sent.
            if (notifyService.SelectedModelIDs != null)
            {
                // In toggle mode an absent ID is added without changing the active model, and a
                // present ID is removed.
                if (m_allowMutipleSelect)
                {
                    if (notifyService.SelectedModelIDs.Contains(m_modelID) == false)
                    {
                        notifyService.SelectedModelIDs.Add(m_modelID);
                    }
                    else
                    {
                        notifyService.SelectedModelIDs.Remove(m_modelID);
                        // Removing the active model passes the active role to the first remaining
                        // ID, or to an empty string when none remain. For example, with [A,B] and
                        // A active, toggling A leaves [B] with B active.
                        if (notifyService.SelectedModelIDs.ActiveModelID == m_modelID)
                        {
                            if (notifyService.SelectedModelIDs.Count > 0)
                            {
                                notifyService.SelectedModelIDs.ActiveModelID = notifyService.SelectedModelIDs[0];
                            }
                            else
                            {
                                notifyService.SelectedModelIDs.ActiveModelID = string.Empty;
                            }
                        }
                    }
                }
                else
                {
                    // Selecting a model that is already selected keeps the whole set, so a group
                    // stays selected. For example, with [A,B], selecting B gives [A,B] with B
                    // active, while selecting C gives [C].
                    if (notifyService.SelectedModelIDs.Contains(m_modelID) == false)
                    {
                        notifyService.SelectedModelIDs.Clear();
                        notifyService.SelectedModelIDs.Add(m_modelID);
                    }
                    notifyService.SelectedModelIDs.ActiveModelID = m_modelID;
                }
                CurrentViewModel.Notify(notifyService);
            }
        }

        protected override void OnUnDoExecute()
        {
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

        /// <summary>
        /// The reported state depends only on the flag, never on originalState.
        /// </summary>
        protected override ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState)
        {
            if (m_allowMutipleSelect)
            {
                return ViewModelStateEnum.ModelMutipleSelected;
            }
            else
            {
                return ViewModelStateEnum.ModelSelected;
            }
        }

        #endregion

        #region Member Propeties

        public string ModelID
        {
            set
            {
                m_modelID = value;
            }
        }

        public bool AllowMutipleSelect
        {
            set
            {
                m_allowMutipleSelect = value;
            }
        }

        #endregion
    }
}
