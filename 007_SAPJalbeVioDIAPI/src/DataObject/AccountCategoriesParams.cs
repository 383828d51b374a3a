/*
 * A list of AccountCategoryParams that XML-serializes under the root element
 * AccountCategoriesParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName="AccountCategoriesParams")]
    public class AccountCategoriesParams : List<AccountCategoryParams>
    {
    }
}
