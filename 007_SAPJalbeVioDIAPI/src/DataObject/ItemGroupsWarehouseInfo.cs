/*
 * Describes one warehouse row of an item group with the same field-plus-registering-setter pattern
 * as the other DIData types, and defines ItemGroupsWarehouseInfos, a plain List of these rows that
 * ItemGroups holds. The list adds no members; its XmlRoot attribute only names the root element
 * when XmlSerializer writes the list on its own.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemGroupsWarehouseInfo : DIData
    {
        private long ItmsGrpCodField;
        private string WarehouseCodeField;
        private long DefaultBinField;
        private DefaultBinEnforcedType DefaultBinEnforcedField;
        
        /// <summary>
        /// ItmsGrpCod is a long with no link checked against any ItemGroups.Number; the row stores
        /// whatever code is assigned.
        /// </summary>
        public long ItmsGrpCod
        {
            get
            {
                return ItmsGrpCodField;
            }
            set
            {
                RegisterChangedField("ItmsGrpCod");
                ItmsGrpCodField = value;
            }
        }
        public string WarehouseCode
        {
            get
            {
                return WarehouseCodeField;
            }
            set
            {
                RegisterChangedField("WarehouseCode");
                WarehouseCodeField = value;
            }
        }
        public long DefaultBin
        {
            get
            {
                return DefaultBinField;
            }
            set
            {
                RegisterChangedField("DefaultBin");
                DefaultBinField = value;
            }
        }
        
        public DefaultBinEnforcedType DefaultBinEnforced
        {
            get
            {
                return DefaultBinEnforcedField;
            }
            set
            {
                RegisterChangedField("DefaultBinEnforced");
                DefaultBinEnforcedField = value;
            }
        }
    
        public enum DefaultBinEnforcedType
        {
            tNO,
            tYES
        }
    }
    
    /// <summary>
    /// Without this attribute XmlSerializer would name a top-level list
    /// ArrayOfItemGroupsWarehouseInfo; with it the root element is ItemGroupsWarehouseInfos.
    /// </summary>
    [XmlRoot(ElementName ="ItemGroupsWarehouseInfos")] 
    public class ItemGroupsWarehouseInfos : System.Collections.Generic.List<ItemGroupsWarehouseInfo>
    {
        
    }
}
