using System;
using System.Xml.Serialization;
using System.Xml;
using UDOFormManagement.FormUtility;


namespace UDOFormManagement.UDOExtensionPackage
{
    /// <summary>
    /// <para>The embeded package for UDO </para>
    /// <para>Provide entry to get serialized .xml data into .Net object.</para>    
    /// </summary>
    [Serializable]
    public class UDOPackage
    {
        /// <summary>
        /// The path of the file which recorded all of the UDO actions.
        /// </summary>
        [XmlAttribute]
        public string ImplementationAssembly;

        /// <summary>
        /// The path of the log file.
        /// </summary>
        [XmlAttribute]
        public string LogPath;

        /// <summary>
        /// Gets or sets the form class.
        /// </summary>
        /// <value>The form class.</value>
        public string FormClass;

        /// <summary>
        /// The embeded UDO Actions.
        /// </summary>
        [XmlArray]
        public UDOUIAction[] Actions;
    }

    /// <summary>
    /// Describes one action bound to a form item UID and event code; IsIgnoreAction marks actions
    /// to skip.
    /// </summary>
    [Serializable]
    public class UDOUIAction
    {
        /// <summary>
        /// The action name.
        /// </summary>
        [XmlAttribute]
        public string ActionName;

        /// <summary>
        /// Gets or sets the name of the param.
        /// </summary>
        /// <value>The name of the param.</value>
        [XmlAttribute]
        public string ParamName;

        /// <summary>
        /// The binding.uid.
        /// </summary>
        [XmlAttribute]
        public string BindingUid;

        /// <summary>
        /// The binding event
        /// </summary>
        [XmlAttribute]
        public int BindingEvent;

        /// <summary>
        /// the flag for whether the action is a ignored action.
        /// </summary>
        [XmlAttribute]
        public bool IsIgnoreAction;

        /// <summary>
        /// the file path of the assambly
        /// </summary>
        [XmlAttribute]
        public string ImplementationAssembly;

        /// <summary>
        /// Not serialized through XmlSerializer since it is internal; holds the AppDomain an action
        /// was activated in.
        /// </summary>
        internal AppDomain m_ActivedDomain;
    }
}
