/*
 * Attribute that marks a class for customized rendering under a fixed tag name, with flags for
 * refresh and collection handling and an optional render service name. The flags start false and
 * the service name starts as string.Empty rather than null.
 */
using System;

namespace DrataZo.Designer.Core.Model
{
    /// <summary>
    /// The ModelCustomizeRenderAttribute denote the inherit class can be customized
    /// </summary>
    public class ModelCustomizeRenderAttribute : Attribute
    {
        #region Construct

        public ModelCustomizeRenderAttribute(string tagName)
        {
            m_tagName = tagName;
            m_bIsNeedRefresh = false;
            m_bIsCollection = false;
            // Starts empty rather than null, so a reader that never sets it gets an empty string.
            m_renderServiceName = string.Empty;
        }
        #endregion

        #region Public
        public string TagName
        {
            get { return m_tagName; }
        }

        public bool IsNeedRefresh
        {
            get { return m_bIsNeedRefresh; }
            set { m_bIsNeedRefresh = value; }
        }

        public bool IsCollection
        {
            get { return m_bIsCollection; }
            set { m_bIsCollection = value; }
        }

        public string RenderServiceName
        {
            get { return m_renderServiceName; }
            set
            {
                // Any value, including null, is stored as given.
                m_renderServiceName = value;            
            }
        }
        #endregion

        #region Field

        private string m_tagName;
        private bool m_bIsNeedRefresh;
        private bool m_bIsCollection;
        private string m_renderServiceName;
        #endregion
    }
}
