/*
 * Converts between a text of name="value" pairs separated by semicolons and a dictionary of those
 * pairs. Assigning StringLine parses the text into the map, reading StringLine rebuilds the text
 * from the map, and the indexer reads or changes single entries in between. Parsing walks the text
 * with a cursor (index, length) that IsEof, Pop and ProcessValue share, so those helpers only work
 * during Import. Export escapes backslashes, CRLF pairs and quotes, and ProcessValue undoes those
 * escapes, so a value written out reads back the same.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace B1CrystalReportsBridge.PLD.Util
{
    public class ConnectionString
    {

        private string stringLine;
        /// <summary>
        /// Every get exports again, so the result reflects the current map and not the text last
        /// assigned.
        /// </summary>
        public string StringLine
        {
            get
            {
                Export();
                return this.stringLine;
            }
            set
            {
                // Import starts from the beginning of the new text and replaces the existing map.
                this.stringLine = value;
                Import();
            }
        }

        private Dictionary<string, string> map = new Dictionary<string,string>();

        private int index = 0;
        /// <summary>
        /// With length at -1, IsEof reports end of input until Import sets the real length.
        /// </summary>
        private int length = -1;
        
        public ConnectionString()
        {
        }

        /// <summary>
        /// Returns null for a name that isn't in the map rather than throwing.
        /// </summary>
        public string this[string attrib]
        {
            get 
            {
                if (map.ContainsKey(attrib))
                    return (string)map[attrib];
                else
                    return null;
            }
            set
            {
                // Assigning null is ignored, so an entry can't be removed through the indexer and
                // its old value stays.
                if (value != null)
                    map[attrib] = value;
            }
        }

        /** Translate from Dictionary to String */
        private void Export()
        {
            StringBuilder sb = new StringBuilder();
            String val;
            foreach (String attrib in map.Keys)
            {
                val = (String)(map[attrib]);
                // Backslashes are doubled first. Doing it after the other replacements would also
                // double the backslashes those replacements add.
                val = val.Replace("\\", "\\\\");
                // A CRLF pair becomes the escapes \r\n.
                val = val.Replace("\r\n", "\\r\\n");
                val = val.Replace("\"", "\\\"");
                // For example, Server holding C:\x"y is written as Server="C:\\x\"y"; and every
                // pair, the last one included, ends with a semicolon.
                sb.Append(attrib).Append("=").Append("\"").Append(val).Append("\";");
            }
            this.stringLine = sb.ToString();
        }

        /*
         * Start To StringMap Processing Methods
         */
        private bool IsEof()
        {
            return this.index >= this.length;
        }

        private char Pop()
        {
            char result = this.stringLine[this.index];
            this.index++;
            return result;
        }
        /// <summary>
        /// Reads one quoted value from the cursor. Characters before the opening quote are skipped,
        /// and the value ends at the next unescaped quote, leaving the cursor just after it. Values
        /// must be quoted: for a=1;b=2 no quote is found, so the scan consumes the rest of the line
        /// and a maps to an empty string.
        /// </summary>
        private string ProcessValue()
        {
            StringBuilder sb = new StringBuilder();
            bool inside = false;

            while (!IsEof())
            {
                char c = Pop();
                if (inside)
                {
                    if (c == '"')
                    {
                        break;
                    }
                    else if (c == '\\')
                    {
                        if (IsEof())
                        {
                            // A backslash as the last character ends the value without adding
                            // anything.
                            break;
                        }
                        char p = Pop();
                        // Only n, r, quote and backslash are recognised. Any other escaped
                        // character is dropped together with its backslash.
                        if (p == 'n') sb.Append('\n');
                        else if (p == 'r') sb.Append('\r');
                        else if (p == '"') sb.Append('"');
                        else if (p == '\\') sb.Append('\\');
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }
                else if (c == '"')
                {
                    inside = true;
                }
                else if (c == ' ')
                {
                    continue;
                }
            }
            return sb.ToString();
        }

        private void Import()
        {
            try
            {
                // Both index and length are set here, so every assignment to StringLine parses
                // from the start of the new line.
                this.index = 0;
                this.map.Clear();
                this.length = this.stringLine.Length;
                StringBuilder sb = new StringBuilder();
                while (!IsEof())
                {
                    char c = Pop();
                    // An equals sign closes the name gathered so far, and the value is read at
                    // once. Text after the closing quote collects in sb: a semicolon discards it,
                    // and without one it is trimmed into the next name, so a="1" b="2" still
                    // yields b.
                    if (c == '=')
                    {
                        String val = ProcessValue();
                        String attrib = sb.ToString();
                        attrib = attrib.Trim();
                        // A name that appears twice makes Add throw, which ends the parse through
                        // the catch below.
                        map.Add(attrib, val);
                        sb = new StringBuilder();
                        continue;
                    }
                    else if (c == ';')
                    {
                        sb = new StringBuilder();
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a duplicate name or a null line, is logged and replaced
                // with a plain exception, so callers lose the original exception type.
                Logger.LogException("Parse Token Failed", ex);
                throw new Exception("Parse Token Failed");
            }
        }
        /*
         * End  StringMap Processing Methods
         */
    }
}
