/*
 * Formats validation failures as XML: Init and Uninit return the opening and closing Messages
 * tags, and Format writes one Message element per failure between them.
 */
using System.Text;
using System.Xml;
using System.Web;


namespace XmlRuleValidator
{
	public class XmlFormatter : IFormatter
	{

		#region IFormatter Members

		public string Init(Rule rule)
		{
			StringBuilder result=new StringBuilder();
			result.Append("<Messages>");
			return result.ToString();
		}

		public string Uninit(Rule rule)
		{
			StringBuilder result=new StringBuilder();
			result.Append("</Messages>");
			return result.ToString();
		}

        public string Format(string message, Assert source, Match match, Pattern pattern, string data)
        {
            StringBuilder outerXml = new StringBuilder();

            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

            // No declaration is written, because each fragment is appended inside the Messages
            // wrapper and a declaration there would make the combined text invalid XML.
            settings.OmitXmlDeclaration = true;

            using (XmlWriter oxw = XmlWriter.Create(outerXml, settings))
            {
                oxw.WriteStartElement("Message");

                oxw.WriteAttributeString("severity", source.Severity.ToString());

                oxw.WriteAttributeString("group", pattern.Name);

                oxw.WriteAttributeString("name", source.Name);

                // A null Uid or TranslationKey becomes an empty attribute, so every Message
                // carries the same attribute set.
                oxw.WriteAttributeString("uid", source.Uid == null ? "" : source.Uid);

                oxw.WriteAttributeString("translationKey", source.TranslationKey == null ? "" : source.TranslationKey);

                oxw.WriteElementString("Content", message);

                oxw.WriteStartElement("Data");

                // Data is the failing node's OuterXml, written unescaped so it appears as markup,
                // for example <Data><item id="3"/></Data>, while Content is escaped.
                oxw.WriteRaw(data);

                oxw.WriteEndElement();

                oxw.WriteEndElement();

                oxw.Flush();
            }

            return outerXml.ToString();

        }

        #endregion

    }
}
