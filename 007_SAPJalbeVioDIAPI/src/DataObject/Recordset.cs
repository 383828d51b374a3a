/*
 * Holds query rows as column-to-value dictionaries and walks them with a cursor. DoQuery sends the
 * query for session Stub through DIService.Invoke, which throws on a non-zero result code, then
 * replaces the rows with those parsed from the reply. ReadXml and WriteXml carry the same rows as
 * XML, one element per row and one child per column; the cursor position is not written.
 */
using Sap.B1Workflow.Engine.DI.ServiceReference1;
using SAP.JalbeVio.DIAPI.Service;
using SAP.JalbeVio.DIAPI.Service.Utils;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// The rows of a query, read one at a time. Company.GetRecordset binds it to the session
    /// through Stub for DoQuery; CompanyService.Query returns one already filled.
    /// </summary>
    public class Recordset : IXmlSerializable
    {
        private readonly List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();

        private int position;

        internal int Stub { get; set; }

        public int RecordCount
        {
            get { return rows.Count; }
        }

        public bool EoF
        {
            // With three rows, position runs 0, 1, 2 and reaches 3 after the third MoveNext, where
            // EoF turns true; with no rows it is true at once.
            get { return position >= rows.Count; }
        }

        public void MoveNext()
        {
            position++;
        }

        /// <summary>
        /// The value of the named column in the current row.
        /// </summary>
        public string GetValue(string column)
        {
            // Throws if EoF is true or the row has no such column; names are the element local
            // names, matched case-sensitively.
            return rows[position][column];
        }

        public void DoQuery(string query)
        {
            var commandInfo = new CommandInfo();
            commandInfo.ClientStub = Stub;
            commandInfo.CommandData = GZipHelper.Compress(XmlUtil.Serialize(new object[] { new RecordsetParams { Query = query } }));
            string result = DIService.Invoke(client => client.doQuery(commandInfo));

            // Cleared only after Invoke returns, so a failed query leaves the earlier rows and
            // position as they were.
            rows.Clear();
            position = 0;
            using (XmlReader reader = XmlReader.Create(new StringReader(result)))
            {
                reader.MoveToContent();
                ReadXml(reader);
            }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XElement root = (XElement)XNode.ReadFrom(reader);
            foreach (XElement row in root.Elements())
                rows.Add(row.Elements().ToDictionary(field => field.Name.LocalName, field => field.Value));
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (Dictionary<string, string> row in rows)
            {
                writer.WriteStartElement("Row");
                foreach (KeyValuePair<string, string> field in row)
                    writer.WriteElementString(field.Key, field.Value);
                writer.WriteEndElement();
            }
        }
    }
}
