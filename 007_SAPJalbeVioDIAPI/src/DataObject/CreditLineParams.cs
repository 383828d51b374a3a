/*
 * Carries only an AbsId for a credit line. It also declares two lists named by XmlRoot:
 * CreditLines holds full CreditLine objects, and CreditLinesParams holds these key-only objects.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CreditLineParams : DIData
    {
        private long AbsIdField;

        public long AbsId
        {
            get
            {
                return this.AbsIdField;
            }
            set
            {
                this.RegisterChangedField("AbsId");
                this.AbsIdField = value;
            }
        }
    }

    [XmlRoot(ElementName="CreditLines")]
    public class CreditLines: List<CreditLine> 
    {
    }

    [XmlRoot(ElementName="CreditLinesParams")]
    public class CreditLinesParams: List<CreditLineParams> 
    {
    }
}
