/*
 * Defines FinancialYear, with an entry number, code, description and start, end and
 * assessment-year strings, and a smaller FinancialYearParams holding only the entry number, code
 * and description. FinancialYearsParams is a list of the smaller type that XmlSerializer writes
 * under a FinancialYearsParams root. Each setter passes its property name to the inherited
 * RegisterChangedField before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    


    /// <summary>
    /// StartDate, EndDate and AssessYear are kept as unparsed strings, so neither their format nor
    /// their order is enforced here. Any of them that has not been set reads as null.
    /// </summary>
    public class FinancialYear : DIData
    {
        private long AbsEntryField;
        private string CodeField;
        private string DescriptionField;
        private string StartDateField;
        private string EndDateField;
        private string AssessYearField;
        
        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
        public string StartDate
        {
            get
            {
                return this.StartDateField;
            }
            set
            {
                RegisterChangedField("StartDate");
                this.StartDateField = value;
            }
        }
        
        public string EndDate
        {
            get
            {
                return this.EndDateField;
            }
            set
            {
                RegisterChangedField("EndDate");
                this.EndDateField = value;
            }
        }
        
        public string AssessYear
        {
            get
            {
                return this.AssessYearField;
            }
            set
            {
                RegisterChangedField("AssessYear");
                this.AssessYearField = value;
            }
        }
    }
    
    /// <summary>
    /// The three properties have the same names and types as in FinancialYear, so both classes
    /// register matching field names. Still, an instance of one class cannot be used where the
    /// other is expected.
    /// </summary>
    public class FinancialYearParams : DIData
    {
        private long AbsEntryField;
        private string CodeField;
        private string DescriptionField;
        
        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
    }
    
    /// <summary>
    /// Items are FinancialYearParams, so a serialized document of this type holds only entry
    /// numbers, codes and descriptions.
    /// </summary>
    [XmlRootAttribute("FinancialYearsParams")]
    public class FinancialYearsParams : List<FinancialYearParams>
    {
    }
}
