/*
 * Changes the bounds rectangle of the model named by ChildID in the environment's active view
 * model, and remembers the previous rectangle so undo can restore it. The reported view-model
 * state is always ModelPropertyChanged.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using System.Drawing;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Model;


namespace DrataZo.Designer.Framework.Controller
{
    public class SetModelBoundCommand : ModelCommand
    {
        #region Method

        protected override void OnUnDoExecute()
        {
            BaseViewModel viewModel = DesignerEnvironment.Instance.ActiveViewModel;
            IVisualModel model = viewModel.GetModel(m_childID);
            model.Bounds = m_oldBounds;
        }

        protected override void OnExecute()
        {
            // Works against DesignerEnvironment.Instance.ActiveViewModel rather than
            // CurrentViewModel, and undo uses the same source.
            BaseViewModel viewModel = DesignerEnvironment.Instance.ActiveViewModel;
            IVisualModel model = viewModel.GetModel(m_childID);
            // An unknown ID leaves everything unchanged and keeps m_oldBounds at its last value.
            // That value is an empty Rectangle if no earlier run set it.
            if (model != null)
            {
                // The old rectangle is captured at execution time, so each execution refreshes
                // what undo will put back.
                m_oldBounds = model.Bounds;
                model.Bounds = m_bounds;
            }
            
        }

        #endregion

        #region Related Member Fields

        private string m_childID;

        private Rectangle m_bounds;

        private Rectangle m_oldBounds;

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

        public Rectangle Bounds
        {
            get
            {
                return m_bounds;
            }
            set
            {
                m_bounds = value;
            }
        }

        #endregion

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
    }
}
