/*
 * Has the same two members as BusinessPartnerProperty, a code and a name. Their setters call
 * RegisterChangedField with the property name before storing the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// BusinessPartnerProperty·Parameters
    /// </summary>
    public class BusinessPartnerPropertyParams : DIData
    {   
        #region Fields
        private long PropertyCodeField;
        private string PropertyNameField;
        #endregion

        #region Properties
        public long PropertyCode
        {
            // Called on every assignment, even when the new value equals the old one, because no
            // comparison is made first.
            set { RegisterChangedField("PropertyCode"); PropertyCodeField = value; }
            get { return PropertyCodeField; }
        }
        public string PropertyName
        {
            set { RegisterChangedField("PropertyName"); PropertyNameField = value; }
            get { return PropertyNameField; }
        }
        #endregion
    }
}
