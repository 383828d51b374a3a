/*
 * Validates XML text against one schema given as text, recording every message instead of stopping
 * at the first. The handler appends each error or warning, the reader walks the whole document,
 * and parse or schema exceptions are appended too. The result is true only when nothing was
 * recorded, and ValidationError keeps the text until the next call.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// Validates an XML document against a schema given as text; the messages of all errors and
    /// warnings are kept, one a line, in ValidationError.
    /// </summary>
    public class XmlSchemaValidator
    {
        private StringBuilder m_errors = new StringBuilder();

        public string ValidationError
        {
            get { return m_errors.ToString(); }
        }

        public bool ValidXmlDoc(string xmlContent, string targetNamespace, string schemaContent)
        {
            // Clears the previous call's messages.
            m_errors.Length = 0;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.XmlResolver = null;
            // A document that declares a DTD fails with an XmlException, which is caught below and
            // recorded.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.ValidationType = ValidationType.Schema;
            // A warning alone also makes the result false.
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.ValidationEventHandler += delegate(object sender, ValidationEventArgs e)
            {
                m_errors.AppendLine(e.Message);
            };
            try
            {
                using (XmlReader schemaReader = XmlReader.Create(new StringReader(schemaContent)))
                {
                    // Null lets the schema's own target namespace be used.
                    settings.Schemas.Add(string.IsNullOrEmpty(targetNamespace) ? null : targetNamespace, schemaReader);
                }
                using (XmlReader reader = XmlReader.Create(new StringReader(xmlContent), settings))
                {
                    // Reading alone drives validation.
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (XmlException e)
            {
                m_errors.AppendLine(e.Message);
            }
            catch (XmlSchemaException e)
            {
                m_errors.AppendLine(e.Message);
            }
            return m_errors.Length == 0;
        }
    }
}
