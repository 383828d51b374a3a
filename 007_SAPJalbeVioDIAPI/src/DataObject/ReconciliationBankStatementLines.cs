/*
 * List of ReconciliationBankStatementLine items, given the root element name
 * ReconciliationBankStatementLines for XmlSerializer.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;


    [XmlRoot(ElementName = "ReconciliationBankStatementLines")]
    public class ReconciliationBankStatementLines : System.Collections.Generic.List<ReconciliationBankStatementLine>
    {
    }
}
