/*
 * Converts a BFP project XML stream into a flow document by running the stylesheet embedded in
 * this assembly, and returns an XmlReader over the result. Before the transform, EncodeNode
 * rewrites regex text and attributes as Base64 so that they pass through the XSLT unchanged.
 * Afterwards, DecodeNode restores them in the transformed document. When
 * RuntimeDiagnotor.OutputIntermediateFile is on, the stylesheet, the encoded input and the raw
 * output are also copied to the temp folder. The returned reader owns the result stream.
 */
using System;
using System.Xml;
using System.Text;
using BELLERIA.Runtime;
using System.IO;
using System.Reflection;

namespace BELLERIA.Runtime.LegacyBFP
{
    class BFPFlowEmulator
    {
        /// <summary>
        ///  Convert BFP instance
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        static public XmlReader GetFlowInstance(Stream stream)
        {
            // The caller's stream is disposed when this method returns, so the caller must not
            // reuse it; the returned reader works on a separate in-memory result.
            using (stream)
            {
                // Rewinds so that a stream the caller has already read still loads from its start;
                // this needs a seekable stream.
                stream.Seek(0, SeekOrigin.Begin);
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities named in the
                // document.
                doc.XmlResolver = null;
               LoggerHelper.GetLogger().Info("GetFlowInstance():Before load stream.");
                doc.Load(stream);
               LoggerHelper.GetLogger().Info("GetFlowInstance():After load stream.");
                String tranform_xslt_resource = "BELLERIA.Runtime.LegacyBFP.BFP2Flow.xslt";
                Stream xslt = Assembly.GetExecutingAssembly().GetManifestResourceStream(tranform_xslt_resource);

                try
                {
                    // Encoding happens before the stylesheet check, but a missing stylesheet
                    // throws anyway and the encoded document is then abandoned.
                    EncodeNode(doc.DocumentElement);

                    if (xslt == null)
                    {
                        throw new FileNotFoundException(tranform_xslt_resource + " is not found");
                    }
                    if (RuntimeDiagnotor.OutputIntermediateFile)
                    {
                        // Assumes the input has a FormatName under
                        // BankFormatProject/RuleProject/Root; if that node is absent, the .Value
                        // call throws.
                        String FormatName = doc.SelectSingleNode("/BankFormatProject/RuleProject/Root/FormatName/text()").Value.ToString();
                        RuntimeDiagnotor.OutputStreamToTempFolder(xslt, "BFP2Flow", FormatName, "xsl");
                    }
                    // The encoded document is serialized to memory so that it can be fed to the
                    // XSLT helper as a stream.
                    Stream bfpStream = new MemoryStream();
                    doc.Save(bfpStream);

                    Stream resultxml = null;

                    if (RuntimeDiagnotor.OutputIntermediateFile)
                    {
                        RuntimeDiagnotor.OutputStreamToTempFolder(bfpStream, "InputBFP", "", "xml");
                    }

                    // After Save the stream sits at its end, and nothing else rewinds it when
                    // diagnostics are off, so this Seek is what lets the transform read the input.
                    bfpStream.Seek(0, SeekOrigin.Begin);

                    // The transformed output comes back through resultxml, and the helper itself
                    // is disposed at the end of the chain.
                    XsltHelper.BuildHelper(xslt).SetInput(bfpStream).SetOutputToStream(false).DoTransform().GetOutput(true, out resultxml).Dispose();

                    XmlReaderSettings readerSetting = new XmlReaderSettings();
                    // CloseInput makes the returned reader dispose resultxml when it is closed;
                    // CheckCharacters off lets the reader accept characters that strict XML
                    // character checking would reject.
                    readerSetting.CloseInput = true;
                    readerSetting.CheckCharacters = false;

                    if (RuntimeDiagnotor.OutputIntermediateFile)
                    {
                        // doc still holds the encoded BFP input here, because the transformed
                        // output is only loaded into it below.
                        XmlNode formatNameNode = doc.SelectSingleNode("//RuleProject/Root/FormatName/text()");
                        String formatName = formatNameNode.Value.ToString();
                        RuntimeDiagnotor.OutputStreamToTempFolder(resultxml, "BFP_flow", formatName);
                    }

                    resultxml.Seek(0, SeekOrigin.Begin);
                    // The transformed output replaces the BFP content in the same XmlDocument so
                    // that the regex values can be decoded in place.
                    doc.Load(resultxml);
                    DecodeNode(doc.DocumentElement);
                    // The stream is truncated before saving the decoded document; otherwise
                    // trailing bytes from the longer Base64 version could remain past the new end.
                    resultxml.SetLength(0);
                    resultxml.Position = 0;
                    doc.Save(resultxml);
                    resultxml.Seek(0, SeekOrigin.Begin);
                    XmlReader readerFlow = XmlReader.Create(resultxml, readerSetting);
                    return readerFlow;
                }
                finally
                {
                    // Only the stylesheet stream is disposed here; resultxml must stay open for
                    // the reader being returned.
                    if (xslt != null) xslt.Dispose();
                }
            }

        }

        /// <summary>
        /// Before transformation, the content of regex must be encoded in base64 to avoid some charactor can't be cast in xml file
        /// Such as chainesse character in Character classes
        /// </summary>
        /// <param name="node"></param>

        static void EncodeNode(XmlNode node)
        {
            // Element nodes have a null Value, so only text-like children of a ManualRegex element
            // are encoded; for example "a|b" becomes "YXxi".
            if (node.Value != null && node.ParentNode.Name == "ManualRegex")
            {
                node.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(node.Value));
            }

            if (node.Attributes != null)
            {
                // Only attribute values change during the loop, not the collection itself, so
                // iterating while assigning is allowed.
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    if (attribute.Name == "regex" || attribute.Name == "REGEX")
                        attribute.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(attribute.Value));
                }
            }
            // Recurses depth-first, so every descendant at any level is visited.
            foreach (XmlNode child in node.ChildNodes)
            {
                EncodeNode(child);
            }
        }


        /// <summary>
        /// Reverses EncodeNode on the transformed document; any ManualRegex text or regex/REGEX
        /// attribute that is not valid Base64 makes Convert.FromBase64String throw a
        /// FormatException.
        /// </summary>
        static void DecodeNode(XmlNode node)
        {
            if (node.Value != null && node.ParentNode.Name == "ManualRegex")
            {
                node.Value = Encoding.UTF8.GetString(Convert.FromBase64String(node.Value));
            }

            if (node.Attributes != null)
            {
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    if (attribute.Name == "regex" || attribute.Name == "REGEX")
                        attribute.Value = Encoding.UTF8.GetString(Convert.FromBase64String(attribute.Value));
                }
            }
            foreach (XmlNode child in node.ChildNodes)
            {
                DecodeNode(child);
            }
        }

    }
}
