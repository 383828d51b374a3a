/*
 * Holds one BPCode string, registered through DIData when set, plus ItemPreferredVendors, a List
 * of these whose XmlRoot sets the root element name to ItemPreferredVendors.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemPreferredVendor : DIData
    {
        private string BPCodeField;

        public string BPCode
        {
            get
            {
                return BPCodeField;
            }
            set
            {
                RegisterChangedField("BPCode");
                BPCodeField = value;
            }
        }
    }
    
    [XmlRoot(ElementName ="ItemPreferredVendors")] 
    public class ItemPreferredVendors : System.Collections.Generic.List<ItemPreferredVendor>
    {
        
    }
    
}
