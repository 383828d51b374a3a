/*
 * Moves the models recorded through AddLocation under a new parent composite model, sets their new
 * locations, and can move them back. Execution reads the current selection, takes the container of
 * its active model as the old parent, and resolves ParentID as the new one. Only when both parents
 * exist does it freeze the UI, announce the parent change for the selected IDs, re-parent each
 * recorded model and unfreeze. Undo repeats these steps in the other direction with the saved
 * locations. It announces OldParentID, which the caller sets, since execution never fills it.
 */
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using System.Drawing;
using DrataZo.Designer.Framework.Model;


namespace DrataZo.Designer.Framework.Controller
{
    public class SetModelParentCommand : ModelCommand
    {
        // 老的ParentModel
        private string m_oldParentID;

        private string m_parentID;

        private ICompositeModel m_oldParentModel;

        private ICompositeModel m_newParentModel;

        private ModelIDCollection m_oldSelectedModelIDs;

        /// <summary>
        /// Holds one entry per model to move. AddLocation fills in the new location, and execution
        /// adds each model's previous location.
        /// </summary>
        private List<PointPair> m_locations;

        #region Constructor

        public SetModelParentCommand()
            :
                base()
        {

            m_locations = new List<PointPair>();
        }

        #endregion

        #region Method

        protected override void OnUnDoExecute()
        {
            // Execute moved nothing when either parent was missing, so there is nothing to undo.
            if (m_oldParentModel == null || m_newParentModel == null)
            {
                return;
            }

            // Freezing first and unfreezing last brackets the notification and all per-model
            // moves, so the UI sees them as one change.
            FreezeUINotifyService freeUIService = CurrentViewModel.GetService(NotifyServiceEnum.FreezeUINotifyService) as FreezeUINotifyService;
            freeUIService.Freeze = true;
            CurrentViewModel.Notify(freeUIService);

            ModelParentChangeNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelParentChangeNotifyService) as ModelParentChangeNotifyService;
            notifyService.ChildIDs = m_oldSelectedModelIDs;
            notifyService.ParentID = OldParentID;
            CurrentViewModel.Notify(notifyService);
            
            // Each model gets its old location back before it is taken from the new parent and
            // given to the old one, and its Container is pointed back to match.
            foreach ( PointPair pointPair  in m_locations)
            {
                IVisualModel model = CurrentViewModel.GetModel(pointPair.ModelID);
                model.Location = pointPair.OldLocation;
                m_newParentModel.RemoveChild(model.ID);
                m_oldParentModel.AddChild(model);
                model.Container = m_oldParentModel;
            }

            freeUIService.Freeze = false;
            CurrentViewModel.Notify(freeUIService);
        }

        protected override void OnExecute()
        {
            ModelSelectionNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;

            // The selection is read at execution time, and the undo notification reuses the same
            // IDs.
            m_oldSelectedModelIDs = notifyService.SelectedModelIDs;
            IVisualModel model = CurrentViewModel.GetModel(m_oldSelectedModelIDs.ActiveModelID);
            // The old parent is taken from the active model alone; every recorded model is removed
            // from this same parent, whatever its own container.
            m_oldParentModel = model.Container;
            // The cast yields null when the ID names a model that is not an ICompositeModel, which
            // skips the whole move, just as a missing model does.
            m_newParentModel = CurrentViewModel.GetModel(m_parentID) as ICompositeModel;
            if (m_oldParentModel != null && m_newParentModel != null)
            {
                FreezeUINotifyService freeUIService = CurrentViewModel.GetService(NotifyServiceEnum.FreezeUINotifyService) as FreezeUINotifyService;
                freeUIService.Freeze = true;
                CurrentViewModel.Notify(freeUIService);

                ModelParentChangeNotifyService modelParentChangeNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelParentChangeNotifyService) as ModelParentChangeNotifyService;
                modelParentChangeNotifyService.ChildIDs = m_oldSelectedModelIDs;
                modelParentChangeNotifyService.ParentID = m_parentID;
                CurrentViewModel.Notify(modelParentChangeNotifyService);
                
                foreach (PointPair pointPair in m_locations)
                {
                    IVisualModel childModel = CurrentViewModel.GetModel(pointPair.ModelID);
                    // The previous location is stored on the pair so undo can restore it. For
                    // example, a model at (10,10) recorded with (40,20) ends at (40,20), and undo
                    // returns it to (10,10).
                    pointPair.OldLocation = childModel.Location;
                    childModel.Location = pointPair.NewLocation;
                    m_oldParentModel.RemoveChild(childModel.ID);
                    m_newParentModel.AddChild(childModel);
                    // Container is updated after the child lists, so the model's own link matches
                    // its new parent.
                    childModel.Container = m_newParentModel;
                }

                freeUIService.Freeze = false;
                CurrentViewModel.Notify(freeUIService);
            }
            
        }

        #endregion

        #region  Member Fields

        public string OldParentID
        {
            get
            {
                return m_oldParentID;
            }

            set
            {
                m_oldParentID = value;
            }
        }

        public string ParentID
        {
            get
            {
                return m_parentID;
            }

            set
            {
                m_parentID = value;
            }
        }

        /// <summary>
        /// Only models added here are moved. Selected models without an entry appear in the
        /// notification but keep their place and parent.
        /// </summary>
        public void AddLocation(string modelID, Point newLoction)
        {
            PointPair pointPair = new PointPair();
            pointPair.ModelID = modelID;
            pointPair.NewLocation = newLoction;
            m_locations.Add(pointPair);
        }

        #endregion
    }
}
