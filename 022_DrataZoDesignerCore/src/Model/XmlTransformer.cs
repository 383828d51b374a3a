/*
 * Applies an XSL stylesheet file to an XML input file and writes the result to an output file,
 * with all three paths set through properties. Transform first checks the inputs, then creates the
 * output file. It builds one XslCompiledTransform lazily, reloads the stylesheet on every call and
 * streams the result into the file.
 */
using System;
using System.IO;
using System.Xml.Xsl;

namespace DrataZo.Designer.Core.Model
{
    public class XmlTransformer
    {
        private XslCompiledTransform m_transformer;
        private string m_xsl;
        private string m_xmlInput;
        private bool m_isEnableDebug;
        private string m_xmlOutput;

        public XmlTransformer()
        {
        }

        public string Xsl { get { return m_xsl; } set { m_xsl = value; } }

        public string XmlInput { get { return m_xmlInput; } set { m_xmlInput = value; } }

        public bool IsEnableDebug { get { return m_isEnableDebug; } set { m_isEnableDebug = value; } }

        public string XmlOutput { get { return m_xmlOutput; } set { m_xmlOutput = value; } }

        public bool Transform()
        {
            // If any path is null or empty, or the stylesheet or input file does not exist, the
            // call returns true at once and writes no output.
            if (IsEmptyInputs() == true)
            {
                return true;
            }
            FileStream outputStream = null;
            try
            {
                // The output file is created, or truncated, before the stylesheet is loaded, so a
                // load that fails leaves an empty output file.
                outputStream = File.Create(XmlOutput);
                if (m_transformer == null)
                {
                    // The debug flag is read only here, when the transformer is first created;
                    // later changes to IsEnableDebug do not reach the cached transformer.
                    m_transformer = new XslCompiledTransform(IsEnableDebug);
                }
                m_transformer.Load(Xsl);
                m_transformer.Transform(XmlInput, null, outputStream);
            }
            catch(Exception e) 
            {
                string msg = e.Message;
                // Any exception from creating the file, loading the stylesheet or transforming
                // comes back to the caller only as false.
                return false;
            }
            finally
            {
                // The stream is closed whether the transform finished or threw.
                if (outputStream != null)
                {
                    outputStream.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when any of the three paths is null or empty, or when the stylesheet or
        /// input file is missing; the output file does not need to exist yet.
        /// </summary>
        private bool IsEmptyInputs()
        {
            if (Xsl == null || Xsl.Length == 0)
            {
                return true;
            }
            if (XmlInput == null || XmlInput.Length == 0)
            {
                return true;
            }
            if (XmlOutput == null || XmlOutput.Length == 0)
            {
                return true;
            }
            if (File.Exists(Xsl) == false)
            {
                return true;
            }
            if (File.Exists(XmlInput) == false)
            {
                return true;
            }
            return false;
        }
    }
}
