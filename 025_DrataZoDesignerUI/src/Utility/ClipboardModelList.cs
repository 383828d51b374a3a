using System;
using System.Windows.Forms;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.UI.Utility
{
    /// <summary>
    /// Serializable, so that it can be placed on the clipboard under its own registered format.
    /// </summary>
    [Serializable]
    public class ClipboardModelList
    {
        static ClipboardModelList()
        {
            // The format is registered once, under the full type name. The same name returns the
            // same format in any process, so copy and paste agree.
            format = DataFormats.GetFormat(typeof(ClipboardModelList).FullName);
        }

        public static DataFormats.Format Format
        {
            get { return format; }
        }

        private static System.Windows.Forms.DataFormats.Format format;

        /// <summary>
        /// Holds only the identifiers of the copied models. The model data itself is not put on the
        /// clipboard.
        /// </summary>
        private ModelIDCollection m_modelIDs;

        /// <summary>
        /// Gets or sets the list of Model's ModelID
        /// </summary>
        public ModelIDCollection ModelIDs
        {
            get { return m_modelIDs; }
            set { m_modelIDs = value; }
        }

        private string m_viewModelID;

        /// <summary>
        /// Gets or sets the ViewModelID of source control
        /// </summary>
        public string ViewModelID
        {
            get { return m_viewModelID; }
            set { m_viewModelID = value; }
        }
    }
}
