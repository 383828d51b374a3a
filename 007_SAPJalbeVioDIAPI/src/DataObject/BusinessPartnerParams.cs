/*
 * Carries a single CardCode string; its setter passes the name "CardCode" to RegisterChangedField
 * from DIData before storing the value, and the getter only returns the field.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// BusinessPartners·Parameters
    /// </summary>
    public class BusinessPartnerParams : DIData
    {   
        #region Fields
        private string CardCodeField;
        #endregion

        #region Properties
        public string CardCode
        {
            set { RegisterChangedField("CardCode"); CardCodeField = value; }
            get { return CardCodeField; }
        }
        #endregion
    }
}
