/*
 * A name/value string pair used as an item of CallMessageArguments. Each setter passes its own
 * name to RegisterChangedField before storing.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// MessageArgument
    /// </summary>
    public class CallMessageArgument : DIData
    {   
        #region Fields
        /// <summary>
        /// Both read null until set, and nothing here requires Name to be non-empty.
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
