/*
 * Exposes a small read-only view of the BaseViewModel assigned through the internal ViewModel
 * property: GetModel forwards to it, and RootModelID reads RootID from it. Both throw when no view
 * model is assigned. RootModelID also throws when the assigned model is not a ViewModel, because
 * the as-cast then yields null.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Framework.Model
{
    public class ViewModelProxy
    {
        private BaseViewModel m_viewModel;

        internal ViewModelProxy()
        {
        }
        
        internal BaseViewModel ViewModel
        {
            get
            {
                return m_viewModel;
            }
            set
            {
                m_viewModel = value;
            }
        }

        #region IBaseViewModel
        public IVisualModel GetModel(string modelID)
        {
            return m_viewModel.GetModel(modelID);
        }
        #endregion

        #region IVisualViewModel
        public string RootModelID
        {
            get
            {
                return (m_viewModel as ViewModel).RootID;
            }
        }
        #endregion
    }
}
