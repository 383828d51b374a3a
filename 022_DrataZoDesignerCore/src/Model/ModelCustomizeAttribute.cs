/*
 * Attribute that marks a class as customizable under a tag name, with flags describing how it is
 * handled. The tag name is fixed at construction. Each flag starts false and can be set with named
 * arguments, as in [ModelCustomize("x", IsCollection = true)]. With no AttributeUsage declared, it
 * can be placed on any target, once per target, and is inherited.
 */
using System;

namespace DrataZo.Designer.Core.Model
{    
    /// <summary>
    /// The ModelCustomizeAttribute denote the inherit class can be customized
    /// </summary>
    public class ModelCustomizeAttribute : Attribute
    {
        #region Construct

        public ModelCustomizeAttribute(string tagName)
        {
            m_tagName = tagName;
            m_bIsSpecific = false;
            m_bIsCollection = false;
            m_bIsDataBind = false;
            m_bIsKeepTagName = false;
            m_bIsExtendedObject = false;
            m_bIsValidValues = false;
        }
        #endregion

        #region Public
        /// <summary>
        /// Read-only; only the constructor sets it.
        /// </summary>
        public string TagName
        {
            get { return m_tagName; }
        }

        public bool IsSpecific
        {
            get { return m_bIsSpecific; }
            set { m_bIsSpecific = value; }
        }

        public BoTypeCode TypeCode
        {
            get { return m_typeCode; }
            // The constructor never assigns this, so it keeps BoTypeCode's default value unless
            // set by a named argument.
            set { m_typeCode = value; }
        }

        public bool IsCollection
        {
            get { return m_bIsCollection; }
            set { m_bIsCollection = value; }
        }

        public bool IsDataBind
        {
            get { return m_bIsDataBind; }
            set { m_bIsDataBind = value; }
        }

        public bool IsKeepTagName
        {
            get { return m_bIsKeepTagName; }
            set { m_bIsKeepTagName = value; }
        }

        public bool IsExtendedObject
        {
            get { return m_bIsExtendedObject; }
            set { m_bIsExtendedObject = value; }
        }

        public bool IsValidValues
        {
            get { return m_bIsValidValues; }
            set { m_bIsValidValues = value; }
        }

        #endregion

        #region Field

        private string m_tagName;
        private bool m_bIsSpecific;
        private BoTypeCode m_typeCode;
        private bool m_bIsCollection;
        private bool m_bIsDataBind;
        private bool m_bIsKeepTagName;
        private bool m_bIsExtendedObject;
        private bool m_bIsValidValues;

        #endregion
    }
}
