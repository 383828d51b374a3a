namespace BELLERIA.Runtime.Formula
{
    /// <summary>
    /// Contains standard XslTransform namespaces.
    /// </summary>
    public class XSLTNamespaces
    {
        /// <summary>
        /// XSLT  namespace
        /// </summary>
        public const string XSLT1 = "http://www.w3.org/1999/XSL/Transform";

        /// <summary>
        /// A prefix for the user namespace.
        /// This is a default namespace for logicsheet extension functions.
        /// </summary>
        public const string USER_PREFIX = "user";

        /// <summary>
        /// The value for the user namespace.
        /// This is a default namespace for logicsheet extensions.
        /// </summary>
        public const string USER = "urn:sap-b1-efm-scripts";

        /// <summary>
        /// A prefix for the msxsl namespace(urn:schemas-microsoft-com:xslt).
        /// </summary>
        public const string MSXSL_PREFIX = "msxsl";

        /// <summary>
        /// Namespace for microsoft-defined extensions.
        /// </summary>
        public const string MSXSL = "urn:schemas-microsoft-com:xslt";

        /// <summary>
        /// Namespace for xalan-defined extensions.
        /// </summary>
        public const string XALAN = "http://xml.apache.org/xalan";

        public const string FDEXT_PREFIX = "sap";

        /// <summary>
        /// Xml schema instance prefix
        /// </summary>
        public const string XSI = "xmlns:xsi";

        /// <summary>
        /// Xml schema instance URL
        /// </summary>
        public const string XSI_URL = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// Xml schema location
        /// </summary>
        public const string SchemaLocation = "xsi:schemaLocation";
    }
}
