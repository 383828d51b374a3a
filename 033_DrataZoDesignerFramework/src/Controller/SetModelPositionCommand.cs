/*
 * Moves one or more models to absolute locations recorded through AddLocation, and restores their
 * previous locations on undo. Execution freezes the UI through the view model's freeze service,
 * records each model's current location on its PointPair before writing the new one, and then
 * unfreezes. Undo follows the same steps with the stored old locations. The reported view-model
 * state is ModelPropertyChanged.
 */
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using System.Drawing;
using DrataZo.Designer.Framework.Model;


namespace DrataZo.Designer.Framework.Controller
{
    public class SetModelPositionCommand : ModelCommand
    {
        #region Constructor

        public SetModelPositionCommand()
            :
                base()
        {
            m_locations = new List<PointPair>();
        }

        #endregion

        #region Method

        protected override void OnUnDoExecute()
        {
            FreezeUINotifyService freeUIService = CurrentViewModel.GetService(NotifyServiceEnum.FreezeUINotifyService) as FreezeUINotifyService;
            freeUIService.Freeze = true;
            CurrentViewModel.Notify(freeUIService);
            // Undo walks the pairs backwards so that, when one model appears more than once, the
            // earliest saved location is applied last. For example, if A starts at L0 with entries
            // P1 then P2, it ends at P2, and undo takes it to P1 and then to L0.
            for (int i = m_locations.Count - 1; i >= 0; i--)
            {
                PointPair pointPair = m_locations[i];
                IVisualModel model = CurrentViewModel.GetModel(pointPair.ModelID);
                // IDs that no longer resolve are skipped here and during execution, so their pairs
                // keep whatever OldLocation they had.
                if (model != null)
                {
                    model.Location = pointPair.OldLocation;
                }
            }
            freeUIService.Freeze = false;
            CurrentViewModel.Notify(freeUIService);
        }

        protected override void OnExecute()
        {
            FreezeUINotifyService freeUIService = CurrentViewModel.GetService(NotifyServiceEnum.FreezeUINotifyService) as FreezeUINotifyService;
            freeUIService.Freeze = true;
            CurrentViewModel.Notify(freeUIService);
            foreach (PointPair pointPair in m_locations)
            {
                IVisualModel model = CurrentViewModel.GetModel(pointPair.ModelID);
                if (model != null)
                {
                    pointPair.OldLocation = model.Location;
                    model.Location = pointPair.NewLocation;
                }
            }
            freeUIService.Freeze = false;
            CurrentViewModel.Notify(freeUIService);
        }

        #endregion

        public string ChildID
        {
            get
            {
                return m_childID;
            }
            set
            {
                m_childID = value;
            }
        }

        /// <summary>
        /// Entries are only appended, so calling this twice for one model queues two moves that are
        /// applied in order.
        /// </summary>
        public void AddLocation(string modelID, Point newLoction)
        {
            PointPair pointPair = new PointPair();
            pointPair.NewLocation = newLoction;
            pointPair.ModelID = modelID;
            m_locations.Add(pointPair);
        }

        #region Related Member Fields

        private string m_childID;

        private List<PointPair> m_locations;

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
            return ViewModelStateEnum.ModelPropertyChanged;
        }

        #endregion
    }

    /// <summary>
    /// Shared by the position and parent commands. It holds a model ID, its target location, and
    /// the location seen just before the move, which is filled only during execution.
    /// </summary>
    class PointPair
    {
        public string ModelID;
        public Point NewLocation;
        public Point OldLocation;
    }
}
