/*
 * A List<SpecialPriceDataArea> with no extra members. XmlRootAttribute sets SpecialPriceDataAreas
 * as its root element name for XmlSerializer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SpecialPriceDataAreas")]    
    public class SpecialPriceDataAreas : List<SpecialPriceDataArea> 
    {
    }	
}
