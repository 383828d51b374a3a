/*
 * Holds named string values and converts them to and from a text line of the form key="value";
 * with backslash escapes. Reading StringLine rebuilds the text from the map through Export.
 * Setting it parses the new text through Import. Import, Pop, IsEof and ProcessValue share the
 * index and length fields as one read cursor over stringLine. The indexer returns null for an
 * absent key and ignores null values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace B1CrystalReportsBridge.PLD.Util
{
    public class ConnectionString
    {
        /// <summary>
        /// Holds the last text set or built; Pop reads characters from it during Import.
        /// </summary>
        private string stringLine = null;
        public string StringLine { 
            get
            {
                Export();
                return stringLine;
            }
            set
            {
                // Import starts from the beginning of the new text and replaces the existing map.
                stringLine = value;
                Import();
            }
        }
        private Dictionary<string, string> map = new Dictionary<string, string>();
        /// <summary>
        /// Until Import sets it, IsEof is true at once, since index 0 is already at or past -1.
        /// </summary>
        private int length = -1;
        private int index = 0;

        public ConnectionString()
        {
        }

        /// <summary>
        /// Assigning null leaves any existing value in place, so a key can't be removed through
        /// this indexer.
        /// </summary>
        public string this[string attrib]
        {
            get
            {
                if (map.ContainsKey(attrib))
                {
                    return map[attrib];
                }
                return null;
            }
            set
            {
                if (null != value)
                {
                    map[attrib] = value;
                }
            }
        }

        /// <summary>
        /// Pairs are written in the dictionary's enumeration order, and each pair ends with ';',
        /// including the last.
        /// </summary>
        private void Export()
        {
            StringBuilder sb = new StringBuilder();
            string val;
            foreach (string key in map.Keys)
            {
                val = map[key];
                // Backslashes are doubled first so that the backslashes added by the later escapes
                // are not doubled again. For example, a"b\c becomes a\"b\\c.
                val = val.Replace("\\", "\\\\");
                // A CRLF pair becomes the escapes \r\n. A lone \r or \n is written unescaped.
                val = val.Replace("\r\n", "\\r\\n");
                val = val.Replace("\"", "\\\"");

                sb.Append(key).Append("=").Append("\"").Append(val).Append("\";");
            }
            stringLine = sb.ToString();
        }

        private bool IsEof()
        {
            return index >= length;
        }

        private char Pop()
        {
            char ret = stringLine[index];
            index++;
            return ret;
        }

        /// <summary>
        /// Skips characters up to the first quote, then collects characters up to the next
        /// unescaped quote. A value with no quote swallows the following text up to the next quote
        /// anywhere in the line. Text that ends before the closing quote returns what was collected
        /// so far.
        /// </summary>
        private string ProcessValue()
        {
            StringBuilder sb = new StringBuilder();
            bool bFindQuote = false;
            while (!IsEof())
            {
                char ret = Pop();
                if (bFindQuote)
                {
                    if (ret == '"')
                    {//end
                        break;
                    }
                    if (ret == '\\')
                    {
                        if (IsEof())
                        {
                            break;
                        }
                        // Only \n, \r, \" and \\ are decoded; a backslash followed by any other
                        // character drops both characters.
                        char tok = Pop();
                        if (tok == 'n')
                        {
                            sb.Append('\n');
                        }
                        else if (tok == 'r')
                        {
                            sb.Append('\r');
                        }
                        else if (tok == '"')
                        {
                            sb.Append('"');
                        }
                        else if (tok == '\\')
                        {
                            sb.Append('\\');
                        }
                    }
                    else
                    {
                        sb.Append(ret);
                    }
                }
                else
                {
                    if (ret == '"')
                    {
                        bFindQuote = true;
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Characters build the key until '='. The value is then read, and the key is trimmed of
        /// spaces. Characters after a closing quote are appended to the key buffer until the next
        /// ';' clears them. For example, A="1"; B = "x\"y" gives A=1 and B=x"y.
        /// </summary>
        private void Import()
        {
            try
            {
                index = 0;
                map.Clear();
                length = stringLine.Length;
                StringBuilder key = new StringBuilder();
                while (!IsEof())
                {
                    char ret = Pop();
                    if (ret == '=')
                    {
                        String value = ProcessValue();
                        String keyStr = key.ToString();
                        keyStr = keyStr.Trim();
                        // A repeated key makes Add throw. A null stringLine fails at Length.
                        // Either error is logged and rethrown as a plain Exception, and the pairs
                        // read before the error stay in the map.
                        map.Add(keyStr, value);
                        key = new StringBuilder();
                    }
                    else if (ret == ';')
                    {
                        key = new StringBuilder();
                    }
                    else
                    {
                        key.Append(ret);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogException("Parse Token Failed", e);
                throw new Exception("Parse Token Failed");
            }
        }
    }
}
