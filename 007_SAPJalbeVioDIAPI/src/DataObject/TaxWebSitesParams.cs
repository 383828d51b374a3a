using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// TaxWebSiteParams list
    /// </summary>
    [XmlRoot(ElementName = "TaxWebSitesParams")]
    public class TaxWebSitesParams : List<TaxWebSiteParams>
    {
    }
}
