using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Property entry presenter
    /// </summary>
    class PropertyEntryPresenter : IFigurePresenter
    {
        /// <summary>
        /// Identifies the model this presenter is bound to; both handlers ignore every event they
        /// receive.
        /// </summary>
        private string m_modelID;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="modelID"></param>
        public PropertyEntryPresenter(string modelID)
        {
            m_modelID = modelID;
        }

        #endregion

        #region Public method

        /// <summary>
        /// Handle status change
        /// </summary>
        /// <param name="eventArgs"></param>
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        { 
        }

        /// <summary>
        /// Handle initialization
        /// </summary>
        public void OnInitialized()
        { 
        }

        /// <summary>
        /// Model binded
        /// </summary>
        public string ModelID
        {
            get { return m_modelID; }
        }

        #endregion
    }
}
