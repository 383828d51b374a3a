/*
 * Holds an item code and its IncomeNature string, each written through a setter that registers the
 * property name with DIData first, and defines ItemLocalizationInfos, a List of these entries
 * whose XmlRoot gives its serialized root element that name.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemLocalizationInfo : DIData
    {
        private string ItemCodeField;
        private string IncomeNatureField;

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
        public string IncomeNature
        {
            get
            {
                return IncomeNatureField;
            }
            set
            {
                RegisterChangedField("IncomeNature");
                IncomeNatureField = value;
            }
        }
    }
    
    [XmlRoot(ElementName ="ItemLocalizationInfos")] 
    public class ItemLocalizationInfos : System.Collections.Generic.List<ItemLocalizationInfo>
    {
        
    }
    
}
