/*
 * A list of DocumentLineAdditionalExpense whose XML root element, when XmlSerializer writes it as
 * the root, is named DocumentLineAdditionalExpenses.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [XmlRootAttribute("DocumentLineAdditionalExpenses")]
    public class DocumentLineAdditionalExpenses : List<DocumentLineAdditionalExpense>
    {
    }
}
