/*
 * Carries only a cost center type code, whose setter passes the name to RegisterChangedField
 * before storing it; it holds no name and no user fields.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CostCenterTypeParams : DIData
    {
        private string CostCenterTypeCodeField;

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
    }
}
