using System;
using SAPbouiCOM;
using UDOFormManagement.CommonUtility;
using UDOFormXmlGen;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// The instance factory.
    /// </summary>
    internal class UDOFormInstanceActivator
    {
        static UDOFormInstanceActivator m_Instance;
        IUDOLogger m_UsedLogger;

        /// <summary>
        /// The constructor is not private, so instances outside Instance are possible; the manager
        /// configures only the singleton's logger.
        /// </summary>
        internal UDOFormInstanceActivator()
        {
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        internal static UDOFormInstanceActivator Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new UDOFormInstanceActivator();
                }
                return UDOFormInstanceActivator.m_Instance;
            }
        }

        /// <summary>
        /// Gets or sets the used logger.
        /// </summary>
        /// <value>The used logger.</value>
        internal IUDOLogger UsedLogger
        {
            get { return m_UsedLogger; }
            set { m_UsedLogger = value; }
        }

        /// <summary>
        /// Creates the UDO form.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="formType">Type of the form.</param>
        /// <returns></returns>
        internal UDOFormProxy CreateUDOForm(UDOFormCollection parent, long formType)
        {
            UDOFormProxy result = null;
            // Only master data and document types are supported; any other UDO object type throws
            // and no form is created.
            switch (formType)
            {
                case UDOObjectType.udo_MasterData:
                    result = new UDOMasterDataForm();
                    break;
                case UDOObjectType.udo_Document:
                    result = new UDODocumentForm();
                    break;
                default:
                    throw new InvalidOperationException("Type is not support!");
            }
            // The type and parent container are set after construction, so the proxy constructors
            // cannot rely on them.
            result.UDOTableType = formType;
            result.FormContainer = parent;

            return result;
        }
    }
}
