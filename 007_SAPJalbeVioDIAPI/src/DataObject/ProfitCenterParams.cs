/*
 * Carries the CenterCode and CenterName of a profit center without its other fields. Each setter
 * reports its property name to RegisterChangedField before storing the string. Both stay null
 * until assigned, and no check ties the name to the code.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class ProfitCenterParams : DIData
    {
        private string CenterCodeField;

        public string CenterCode
        {
            get
            {
                return this.CenterCodeField;
            }
            set
            {
                RegisterChangedField("CenterCode");
                this.CenterCodeField = value;
            }
        }

        private string CenterNameField;

        public string CenterName
        {
            get
            {
                return this.CenterNameField;
            }
            set
            {
                RegisterChangedField("CenterName");
                this.CenterNameField = value;
            }
        }

    }
}
