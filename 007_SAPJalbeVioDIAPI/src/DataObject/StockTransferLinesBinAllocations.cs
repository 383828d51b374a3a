/*
 * A List<StockTransferLinesBinAllocation> with no added members. XmlRootAttribute makes
 * StockTransferLinesBinAllocations the root element name when XmlSerializer writes the list
 * directly.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName="StockTransferLinesBinAllocations")]    
    public class StockTransferLinesBinAllocations : List<StockTransferLinesBinAllocation> 
    {
    }	
}
