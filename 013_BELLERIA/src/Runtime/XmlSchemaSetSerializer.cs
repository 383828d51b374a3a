/*
 * Converts an XmlSchemaSet to one string and back. Serialize writes each schema of the set, plus
 * every schema reached through include, import or redefine, as an XmlSchema element under a single
 * XmlSchemaSet root. Deserialize reads that layout into a new set with no XmlResolver.
 * InternalResolver logs each call and returns null.
 */
namespace BELLERIA.Runtime {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;

    /// <summary>
    /// Xml Schema Set Serializer
    /// </summary>
    public class XmlSchemaSetSerializer {
        public static string Serialize(XmlSchemaSet xss) {
            XmlSchema schema = null;
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.OmitXmlDeclaration = true;
            ws.Indent = false;
            // No XML declaration and no indentation. Deserialize relies on having no whitespace
            // between the XmlSchema elements.
            XmlWriter xw = XmlWriter.Create(sb, ws);

            xw.WriteStartElement("XmlSchemaSet");
            // schemaList fixes output order and is checked for duplicates; includeShemaList is the
            // work queue of schemas whose includes are still to be scanned.
            LinkedList<XmlSchema> schemaList = new LinkedList<XmlSchema>();
            List<XmlSchema> includeShemaList = new List<XmlSchema>();
            foreach( XmlSchema s in xss.Schemas() ){
                schemaList.AddLast(s);
                includeShemaList.Add(s);
            }

            //Include all expreternal schemas.
            XmlSchema curSchema, s1;
            // Breadth-first: take the head of the queue and add each unseen external schema to
            // both lists. A schema already listed is skipped, so if A includes B and B includes A,
            // each is written once and the loop ends.
            while( includeShemaList.Count > 0 ) {
                curSchema = includeShemaList[0];
                includeShemaList.RemoveAt(0);
                if( curSchema.Includes.Count > 0 ) {
                    foreach( XmlSchemaObject obj in curSchema.Includes ) {
                        if( obj is XmlSchemaExternal ) {
                            s1 = (obj as XmlSchemaExternal).Schema;
                            // A null Schema means the external schema was not loaded, so there is
                            // nothing to write for it.
                            if( s1 != null && !schemaList.Contains(s1) ) {
                                schemaList.AddLast(s1);
                                includeShemaList.Add(s1);
                            }
                        } else {
                            // Any other include object is only logged and is not written.
                            LoggerHelper.GetLogger().Warning("Unknown xml schema includes found:" + obj.GetType());
                        }
                    }
                }
            }

            foreach( XmlSchema s in schemaList ) {
                schema = s;
                xw.WriteStartElement("XmlSchema");
                // Each schema is written through XmlSchema.Write, nested in its own XmlSchema
                // wrapper.
                schema.Write(xw);
                xw.WriteEndElement();
            }

            xw.WriteEndElement();
            xw.Flush();
            xw.Close();
            return sb.ToString();
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="strXss">String of Xml Schema Set</param>
        /// <returns>XmlSchemaSet</returns>
        public static XmlSchemaSet Deserialize(string strXss) {
            XmlSchemaSet xss = new XmlSchemaSet();
            // With no resolver, includes and imports are not fetched when the set is used; the
            // schemas come only from the string.
            xss.XmlResolver = null;
            // Read as the file.
            using( StringReader sr = new StringReader(strXss) ) {
                using( XmlReader r = XmlReader.Create(sr) ) {
                    // Scan to the start node, <XmlSchemaSet>
                    r.Read();
                    while( r.NodeType != XmlNodeType.Element && r.LocalName.Equals("XmlSchemaSet") ) {
                        r.Read();
                    }
                    // Moves from the root to its first child; the loop below expects that child to
                    // be an XmlSchema element.
                    r.Read();

                    // Read in an XmlSchema; need to take the element's
                    // innerXml and use an XmlTextReader, because the XmlSchema 
                    // reader also reads the element's nodes,
                    // and XmlSchema.Read() stops at an element boundary. 
                    while( r.NodeType == XmlNodeType.Element && r.LocalName.Equals("XmlSchema") ) {
                        // ReadInnerXml moves the reader past the element's end tag onto the next
                        // sibling, so the loop reaches the next XmlSchema. It stops at the first
                        // node that is not such an element.
                        using( StringReader sr1 = new StringReader(r.ReadInnerXml()) ) {
                            // With no validation handler, a malformed schema throws
                            // XmlSchemaException.
                            XmlSchema s = XmlSchema.Read(sr1, null);
                            xss.Add(s);
                        }
                    }
                }
            }
            return xss;
        }

        /// <summary>
        /// Returns null for every entity and only logs calls, including any set of Credentials.
        /// </summary>
        internal class InternalResolver : XmlResolver {
            public override System.Net.ICredentials Credentials {
                set {
                    LoggerHelper.GetLogger().Info("In InternalResolver.Credentials");
                }
            }

            public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn) {
                LoggerHelper.GetLogger().Info("In InternalResolver.GetEntity()");
                return null;
            }
        }
    }
}
