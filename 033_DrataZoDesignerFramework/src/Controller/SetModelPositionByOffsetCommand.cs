/*
 * Nudges every selected model by one unit in the chosen direction and reverses that nudge on undo.
 * The first execution captures the selected visual models in a list that later executions reuse,
 * so redo moves the same models even if the selection has changed. After every move, on execute
 * and undo alike, the stored direction is flipped to its opposite, which lets both paths call the
 * same one-unit move. For example, Left takes (10,5) to (9,5) and leaves Right; undo then returns
 * the model to (10,5) and leaves Left again. The command is refused while the root model is
 * selected.
 */
using System.Collections.Generic;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Framework.Controller
{
    public class SetModelPositionByOffsetCommand : ModelCommand
    {
        /// <summary>
        /// Null until the first execution finds a non-empty selection; after that it fixes which
        /// models the command moves.
        /// </summary>
        private List<IVisualModel> m_listModels;
        private DirectionEnum m_directEnum;

        #region Constructor

        public SetModelPositionByOffsetCommand()
            :
                base()
        {
            // With Non every move does nothing, and Non reverses to itself.
            m_directEnum = DirectionEnum.Non;
        }

        #endregion

        // Direction
        public DirectionEnum DirectionEnum
        {
            get
            {
                return m_directEnum;
            }

            set
            {
                m_directEnum = value;
            }
        }

        #region Method

        protected override void OnUnDoExecute()
        {
            // Undo moves in the direction left flipped by the last execution, then flips it back
            // so the next execution moves the original way again.
            if (m_listModels != null)
            {
                foreach (IVisualModel visualModel in m_listModels)
                {
                    SetModelPosition(visualModel, 1);
                }
                ReverseDirection();
            }
        
        }

        protected override bool OnCanExecute
        {
            get
            {
                if (DesignerEnvironment.Instance.HasRootModelSelected)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        protected override void OnExecute()
        {
            // Only the first execution reads the selection. Models whose IDs do not resolve are
            // neither moved nor kept.
            if (m_listModels == null)
            {
                ModelSelectionNotifyService service = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
                if (service.SelectedModelIDs.Count > 0)
                {
                    m_listModels = new List<IVisualModel>();
                    foreach (string modelID in service.SelectedModelIDs)
                    {
                        IVisualModel visualModel = CurrentViewModel.GetModel(modelID);
                        if (visualModel != null)
                        {
                            SetModelPosition(visualModel, 1);
                            m_listModels.Add(visualModel);
                        }
                    }
                }
            }
            else
            {
                foreach (IVisualModel visualModel in m_listModels)
                {
                    SetModelPosition(visualModel, 1);
                }
            }
            // The flip runs on every execution, whether or not any model moved.
            ReverseDirection();
        }

        private void ReverseDirection()
        {
            // Any value outside the four directions, including Non, becomes Non.
            DirectionEnum temp = DirectionEnum.Non;
            switch (m_directEnum)
            {
                case DirectionEnum.Left:
                    temp = DirectionEnum.Right;
                    break;
                case DirectionEnum.Up:
                    temp = DirectionEnum.Down;
                    break;
                case DirectionEnum.Right:
                    temp = DirectionEnum.Left;
                    break;
                case DirectionEnum.Down:
                    temp = DirectionEnum.Up;
                    break;
                default:
                    break;
            }
            m_directEnum = temp;
        }

        /// <summary>
        /// Left and Up subtract offsetVal, and Right and Down add it. For example, with an offset
        /// of 1, a model at (3,7) moving Up goes to (3,6).
        /// </summary>
        private void SetModelPosition(IVisualModel visualModel, int offsetVal)
        {
            switch (m_directEnum)
            {
                case DirectionEnum.Left:
                    visualModel.Location = new System.Drawing.Point(visualModel.Location.X - offsetVal, visualModel.Location.Y);
                    break;
                case DirectionEnum.Up:
                    visualModel.Location = new System.Drawing.Point(visualModel.Location.X, visualModel.Location.Y - offsetVal);
                    break;
                case DirectionEnum.Right:
                    visualModel.Location = new System.Drawing.Point(visualModel.Location.X + offsetVal, visualModel.Location.Y);
                    break;
                case DirectionEnum.Down:
                    visualModel.Location = new System.Drawing.Point(visualModel.Location.X, visualModel.Location.Y + offsetVal);
                    break;
                default:
                    break;
            }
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
            return ViewModelStateEnum.ModelPropertyChanged;
        }

        #endregion
    }
}
