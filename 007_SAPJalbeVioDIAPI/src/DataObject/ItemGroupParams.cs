/*
 * Wraps a single long, Number, whose setter reports "Number" to RegisterChangedField before
 * storing; it stays 0 until set.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemGroupParams : DIData
    {
        private long NumberField;

        public long Number
        {
            get
            {
                return NumberField;
            }
            set
            {
                RegisterChangedField("Number");
                NumberField = value;
            }
        }
    }
}
