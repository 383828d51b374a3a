/*
 * Gives a plain list of JournalEntry objects the XML root name JournalEntries.
 */
using System.Xml.Serialization;
using System.Collections.Generic;


namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot("JournalEntries")]
    public class JournalEntries : List<JournalEntry>
    {
    }

}
