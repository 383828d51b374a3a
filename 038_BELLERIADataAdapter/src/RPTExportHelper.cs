/*
 * Writes an XML file for a report by combining its ReportNode tree with sample values from a
 * tab-separated text export. ExportToXML first rewrites the text file into a temporary file
 * holding one value per line. It then builds the tree through RPTAdapter.GetRPTTree and hands this
 * helper to Report.WriteXML, which can pull values through ValueList. The reader opened by
 * ParseTextFile stays open in _reader between these steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;

namespace BELLERIA.Data.Adapter
{
    /// <summary>
    /// to append rpt tree to an exisitng xml
    /// </summary>
    public class RPTExportHelper
    {
        private const int VALUENUM = 100;
        private string _xmlFile = string.Empty;
        private StreamReader _reader;
        private XmlTextWriter _writer;
        private List<string> _valueList = new List<string>();

        public RPTExportHelper()
        {
        }

        /// <summary>
        /// Returns an empty string without loading the report when inputTextFile does not exist.
        /// Otherwise it writes TEMP\&lt;report name&gt;.xml as indented UTF-8, replacing any
        /// earlier file for a report of the same name, and returns its path.
        /// </summary>
        public string ExportToXML(String rptFileName, String inputTextFile)
        {
            this.ParseTextFile(inputTextFile);
            if (_reader == null)
                return string.Empty;
            var rdoc = RPTAdapter.GetRPTTree(rptFileName);

            _xmlFile = GetTempFolder() + Path.GetFileNameWithoutExtension(rptFileName) + ".xml";

            rdoc.XMLFilePath = _xmlFile;

            _writer = new XmlTextWriter(_xmlFile, Encoding.UTF8);

            _writer.Formatting = Formatting.Indented;
            _writer.WriteStartDocument();
            rdoc.WriteXML(_writer, this);
            _writer.WriteEndDocument();
            _writer.Flush();
            _writer.Close();

            return _xmlFile;
        }

        /// <summary>
        /// On first use, reads up to VALUENUM (100) lines from the normalized file, then returns
        /// the same list. Further lines are read only after the list is emptied. Without a reader
        /// it returns the empty list.
        /// </summary>
        public List<string> ValueList
        {
            get
            {
                if (_reader == null)
                {
                    return _valueList;
                }

                if (_valueList.Count == 0)
                {
                    for (int i = 0; (!_reader.EndOfStream) && (i < VALUENUM); i++)
                    {
                        _valueList.Add(_reader.ReadLine());
                    }
                }
                return _valueList;
            }
        }
        /// <summary>
        /// Appends a trailing backslash to the TEMP environment variable when missing, so file
        /// names can be concatenated directly.
        /// </summary>
        private string GetTempFolder()
        {
            string result = System.Environment.GetEnvironmentVariable("TEMP");
            if (!result.EndsWith(@"\"))
            {
                result += @"\";
            }
            return result;
        }


        private void ParseTextFile(string inputTextFile)
        {
            if (!System.IO.File.Exists(inputTextFile))
            {
                this._reader = null;
                return;
            }

            string tempFileName = GetTempFolder() + Guid.NewGuid().ToString() + ".txt";

            using (System.IO.FileStream f = System.IO.File.Open(inputTextFile, System.IO.FileMode.Open))
            {
                StreamReader reader = new StreamReader(f);
                StreamWriter writer = new StreamWriter(tempFileName);

                string line = string.Empty;

                while ((line = reader.ReadLine()) != null)
                {
                    if (!string.IsNullOrEmpty(line))
                    {
                        // Each non-empty line is split on tabs, and every cell is trimmed,
                        // stripped of one surrounding pair of double quotes and written on its own
                        // line. The line "a"<TAB> 7 becomes the lines a and 7.
                        string[] parts = line.Split('\t');
                        foreach (var p in parts)
                        {
                            string part = p.Trim();
                            int length = part.Length;
                            if (part.StartsWith("\"") && part.EndsWith("\""))
                            {
                                part = part.Substring(1, length - 2);
                            }

                            writer.WriteLine(part.Trim());
                        }
                    }
                }
                writer.Flush();
                writer.Close();
                reader.Close();
            }

            // Closing the previous reader and clearing cached values makes ValueList reload from
            // the new file.
            if (_reader != null)
                _reader.Close();
            _valueList.Clear();

            _reader = new StreamReader(tempFileName);
        }

    }
}
