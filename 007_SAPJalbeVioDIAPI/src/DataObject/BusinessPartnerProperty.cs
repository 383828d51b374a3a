/*
 * Holds a property code and its name. Each setter first passes its own property name to the
 * inherited RegisterChangedField, then stores the value, and each getter returns the stored field
 * unchanged.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// Business Partner Property
    ///- Business Partners - Properties (+ codes and names Tables)
    /// </summary>
    public class BusinessPartnerProperty : DIData
    {   
        #region Fields
        /// <summary>
        /// A long, so an instance whose code was never assigned reads 0, while the name field reads
        /// null until it is set.
        /// </summary>
        private long PropertyCodeField;
        private string PropertyNameField;
        #endregion

        #region Properties
        public long PropertyCode
        {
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
