/*
 * Keeps one line's values in plain fields behind properties. Every setter first passes its own
 * property name to RegisterChangedField, inherited from DIData, and then stores the new value.
 * Numbers are held as long or double and dates as unparsed strings, so nothing here checks ranges,
 * formats or nulls. SNBLinesCollection, in the same namespace, is a list of these objects, and the
 * getters only read the fields.
 */
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class SNBLines : DIData
    {         
        #region Filed Details

        /// <summary>
        /// Each field starts at its type default, which is 0 for long and double and null for
        /// string, and keeps it until a setter runs. Reading a property alone therefore cannot tell
        /// a stored 0 from one that was never set.
        /// </summary>
        private long SnbAbsEntryField;
        
        private double NewCostField;
        
        private double DebitCreditField;
        
        private long SystemNumberField;
        
        private string LotNumberField;
        
        private string ManufactureNumberField;
        
        private string AdmissionDateField;
        
        private string ExpirationDateField;
        
        private long BaseLineField;
        #endregion
        
        #region Properties

        public long SnbAbsEntry
        {
			get 
			{
				return this.SnbAbsEntryField;
			}
			set 
			{
                // The name string is a literal that matches the property name. Renaming the
                // property without changing the string would report a name that no longer exists.
                // The call happens on every set, even when the new value equals the old one.
                this.RegisterChangedField("SnbAbsEntry");
				this.SnbAbsEntryField = value;
			}
        }
        
        public double NewCost
        {
			get 
			{
				return this.NewCostField;
			}
			set 
			{
                this.RegisterChangedField("NewCost");
				this.NewCostField = value;
			}
        }
        
        public double DebitCredit
        {
			get 
			{
				return this.DebitCreditField;
			}
			set 
			{
                this.RegisterChangedField("DebitCredit");
				this.DebitCreditField = value;
			}
        }
        
        public long SystemNumber
        {
			get 
			{
				return this.SystemNumberField;
			}
			set 
			{
                this.RegisterChangedField("SystemNumber");
				this.SystemNumberField = value;
			}
        }
        
        public string LotNumber
        {
			get 
			{
				return this.LotNumberField;
			}
			set 
			{
                this.RegisterChangedField("LotNumber");
				this.LotNumberField = value;
			}
        }
        
        public string ManufactureNumber
        {
			get 
			{
				return this.ManufactureNumberField;
			}
			set 
			{
                this.RegisterChangedField("ManufactureNumber");
				this.ManufactureNumberField = value;
			}
        }
        
        /// <summary>
        /// AdmissionDate and ExpirationDate are stored as text with no parsing, so any string,
        /// including empty or null, is accepted. This class never compares one date with the other.
        /// </summary>
        public string AdmissionDate
        {
			get 
			{
				return this.AdmissionDateField;
			}
			set 
			{
                this.RegisterChangedField("AdmissionDate");
				this.AdmissionDateField = value;
			}
        }
        
        public string ExpirationDate
        {
			get 
			{
				return this.ExpirationDateField;
			}
			set 
			{
                this.RegisterChangedField("ExpirationDate");
				this.ExpirationDateField = value;
			}
        }
        
        public long BaseLine
        {
			get 
			{
				return this.BaseLineField;
			}
			set 
			{
                this.RegisterChangedField("BaseLine");
				this.BaseLineField = value;
			}
        }
        #endregion
    }
}
