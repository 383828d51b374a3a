/*
 * A list of DocumentAdditionalExpense entries whose XML root element is
 * DocumentAdditionalExpenses.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "DocumentAdditionalExpenses")]
    public class DocumentAdditionalExpenses : List<DocumentAdditionalExpense>
    {
    }
}
