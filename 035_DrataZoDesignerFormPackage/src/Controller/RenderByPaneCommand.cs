/*
 * Renders the current view model's tree for a single pane. The root model is assigned to the
 * ModelRender, and the pane comes from the Pane property or, when ModelID is set, from that tab
 * page model. A failed render is only logged, and the command cannot be undone.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Common;
using DrataZo.Designer.FormPackage.Model;

namespace DrataZo.Designer.FormPackage.Controller
{
    /// <summary>
    /// one value for visible, clear others
    /// </summary>
    internal class RenderByPaneCommand : ModelCommand
    {
        private int m_pane;
        private string m_modelID;
        /// <summary>
        /// Defaults to pane 1 with no model ID, so without further setup pane 1 is rendered.
        /// </summary>
        public RenderByPaneCommand()
        {           
            m_pane= 1;
            m_modelID=string.Empty;
        }

        protected override bool OnCanExecute
        {
            get
            {
                return true;
            }
        }

        protected override bool OnCanUnDoExecute
        {
            get
            {
                // The command is not undoable.
                return false;
            }
        }

        protected override void OnExecute()
        {
            if (CurrentViewModel == null)
            {
                return;
            }
            ModelRender render = CurrentViewModel.ModelRender as ModelRender;
            if (render != null)
            {
                IVisualModel rootModel = CurrentViewModel.GetModel(CurrentViewModel.RootID);          
                //model visible
                render.RootModel = (IBaseModel)rootModel;
                // A non-empty ModelID overrides Pane, and the overwritten value stays in m_pane
                // for later executions.
                if (!string.IsNullOrEmpty(m_modelID))
                {
                    SetPaneFormModelID(m_modelID);
                }
                render.Pane = m_pane;
                // A negative pane is still handed to the renderer, but PerformRender is skipped.
                if (m_pane >= 0 && !render.PerformRender())
                {
                    string sMessage = "Failed to render the model tree";
                    Log.Instance.LogInfo(sMessage);
                }
            }
        }

        /// <summary>
        /// Expects modelID to identify a TabPageModel and copies that tab's Pane into m_pane.
        /// </summary>
        private void SetPaneFormModelID(string modelID)
        {
            BaseViewModel model = CurrentViewModel;
            if (model != null)
            {
                TabPageModel tab = model.GetModel(modelID) as TabPageModel;
                
                m_pane = tab.Pane;
            }
        }

        public int Pane
        {
            get { return m_pane; }
            set { m_pane = value; }
        }

        public string ModelID
        {
            get { return m_modelID; }
            set { m_modelID = value; }
        }

    }
}
