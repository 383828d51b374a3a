/*
 * Wraps a single ItemCode string; setting it registers the name ItemCode with DIData before the
 * value is stored, and no check is made on it.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemParams : DIData
    {
        private string ItemCodeField;

        public string ItemCode
        {
            get
            {
                return ItemCodeField;
            }
            set
            {
                RegisterChangedField("ItemCode");
                ItemCodeField = value;
            }
        }
    }
}
