using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace BELLERIA.Runtime
{
   
    // Summary:
    //     Specifies the severity of a message from expr or stylevalid element
    public enum ValidateMessageSeverity
    {
        // Summary:
        //     An error
        Error = 1,
        //
        // Summary:
        //     A warning
        Warning = 2,
        //
        // Summary:
        //     Informational
        Info = 3
    }

    // Summary:
    //     Provides methods for getting message and severity level and categorization
    //     of a message from expr or stylevalid element
    [ComVisible(true)]
    [Guid("B2B6A2C3-28BB-4288-887F-ADD26337CF35")]
    public interface IValidateMessage
    {
        /// <summary>
        /// Only these four members reach COM clients; name, data, mapping UID and XML names stay
        /// visible to .NET callers alone.
        /// </summary>
        string GetText();
        /// <summary>
        /// Carries one of the ValidateMessageSeverity values as a plain int so COM clients can read
        /// it; nothing here checks the range.
        /// </summary>
        int GetSeverity();
        string GetTreeUID();
        string GetExceptionMessage();
    }

    // Summary:
    //     Represents a message from expr or stylevalid element
    [ComVisible(true)]
    [Guid("9E721716-3EE0-47c0-98E3-0FCCDA5E5D8D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ValidateMessage : IValidateMessage
    {

        [ComVisible(true)]
        public string GetText()
        {
            return msg;
        }
        [ComVisible(true)]
        public int GetSeverity()
        {
            return severity;
        }
        [ComVisible(true)]
        public string GetTreeUID()
        {
            return treeUID;
        }
        [ComVisible(false)]
        public string GetData()
        {
            return data;
        }
        [ComVisible(false)]
        public string GetName()
        {
            return name;
        }
        [ComVisible(false)]
        public int GetMappingUID()
        {
            return mappingUID;
        }
        [ComVisible(true)]
        public string GetExceptionMessage()
        {
            return exceptionMsg;
        }

        // Summary:
        //     Initializes a new instance of the ValidateMessage class.
        public ValidateMessage()
        {
        }
        //
        // Summary:
        //     Initializes a new instance of the ValidateMessage class.
        //
        // Parameters:
        //   s:
        //     The message string.
        //
        //   severity:
        //     One of the ValidateMessageSeverity enumeration values.
        //
        //   treeUID:
        //     The UID of the tree with which the current message is associated.
        public ValidateMessage(string s, int severity, string treeUID)
        {
            // Severity is stored as given, so a value outside 1 to 3 passes through unchanged.
            this.msg = s;
            this.severity = severity;
            this.treeUID = treeUID;
        }
        public ValidateMessage(string s, int severity, string name, string data, string treeUID, int mappingUID)
            : this(s, severity, treeUID)
        {
            this.data = data;
            this.name = name;
            this.mappingUID = mappingUID;

        }
        /// <summary>
        /// Each longer constructor chains to the shorter one, so text, severity and tree UID are
        /// always set first.
        /// </summary>
        public ValidateMessage(string s, int severity, string name, string data, string treeUID, int mappingUID, string exception)
            : this(s, severity, name, data, treeUID, mappingUID)
        {
            exceptionMsg = exception;
        }


        /// <summary>
        /// Text starts empty rather than null so the parameterless constructor still returns a
        /// string; every other field defaults to null or zero.
        /// </summary>
        private string msg = string.Empty;
        private int severity;
        private string treeUID;
        private int mappingUID;
        private string name;
        private string data;
        private string exceptionMsg;
        private string m_xmlLocalName;
        [System.Runtime.InteropServices.ComVisible(false)]
        public string XmlLocalName
        {
            get { return m_xmlLocalName; }
            set { m_xmlLocalName = value; }
        }
        private string m_xmlNamespaceURI;
        [System.Runtime.InteropServices.ComVisible(false)]
        public string XmlNamespaceURI
        {
            get { return m_xmlNamespaceURI; }
            set { m_xmlNamespaceURI = value; }
        }

    }
}
