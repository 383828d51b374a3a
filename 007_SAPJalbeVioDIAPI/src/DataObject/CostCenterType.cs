/*
 * Describes a cost center type by code and name, each with a setter that calls
 * RegisterChangedField before storing. It also exposes a UserFields collection fetched from the
 * inherited LazyGetFields. CostCenterTypes is a list of these with an XmlRoot name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CostCenterType : DIData
    {
        private string CostCenterTypeCodeField;

        private string CostCenterTypeNameField;

        /// <summary>
        /// Get-only: each read goes through LazyGetFields, and callers cannot replace the
        /// collection through this property.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return this.LazyGetFields();
            }
        }

        public string CostCenterTypeCode
        {
            get
            {
                return this.CostCenterTypeCodeField;
            }
            set
            {
                this.RegisterChangedField("CostCenterTypeCode");
                this.CostCenterTypeCodeField = value;
            }
        }

        public string CostCenterTypeName
        {
            get
            {
                return this.CostCenterTypeNameField;
            }
            set
            {
                this.RegisterChangedField("CostCenterTypeName");
                this.CostCenterTypeNameField = value;
            }
        }
    }

    [XmlRoot(ElementName="CostCenterTypes")]
    public class CostCenterTypes: List<CostCenterType> 
    {
    }
}
