/*
 * Carries only the CCDNum string, set through a setter that registers the name before storing it.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CustomsDeclarationParams : DIData
    {
        private string CCDNumField;

        public string CCDNum
        {
            get
            {
                return this.CCDNumField;
            }
            set
            {
                this.RegisterChangedField("CCDNum");
                this.CCDNumField = value;
            }
        }
    }
}
