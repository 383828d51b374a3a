/*
 * Holds a code, a country and a name, each set through a setter that calls RegisterChangedField
 * with the property name before storing the value. StateParams has the same three properties, but
 * the two classes share no base besides DIData and do not convert into each other.
 */
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class State : DIData
    {         
        #region Filed Details

        private string CodeField;
        
        private string CountryField;
        
        private string NameField;
        #endregion
        
        #region Properties

        public string Code
        {
			get 
			{
				return this.CodeField;
			}
			set 
			{
                this.RegisterChangedField("Code");
				this.CodeField = value;
			}
        }
        
        public string Country
        {
			get 
			{
				return this.CountryField;
			}
			set 
			{
                this.RegisterChangedField("Country");
				this.CountryField = value;
			}
        }
        
        public string Name
        {
			get 
			{
				return this.NameField;
			}
			set 
			{
                this.RegisterChangedField("Name");
				this.NameField = value;
			}
        }
        #endregion
    }
}
