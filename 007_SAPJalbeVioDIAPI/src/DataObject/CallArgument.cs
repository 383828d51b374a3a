/*
 * A name/value pair of strings. Each setter hands its property name to RegisterChangedField before
 * storing, so the two members are registered separately.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// CallMessage·Parameters
    /// MessageArgument
    /// </summary>
    public class CallArgument : DIData
    {   
        #region Fields
        /// <summary>
        /// Both fields read null until their setters run.
        /// </summary>
        private string NameField;
        private string ValueField;
        #endregion

        #region Properties
        public string Name
        {
            set { RegisterChangedField("Name"); NameField = value; }
            get { return NameField; }
        }
        public string Value
        {
            set { RegisterChangedField("Value"); ValueField = value; }
            get { return ValueField; }
        }
        #endregion
    }
}
