/*
 * A List of CountryParams serialized under the root element CountriesParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName="CountriesParams")]
    public class CountriesParams: List<CountryParams> 
    {
    } 
}
