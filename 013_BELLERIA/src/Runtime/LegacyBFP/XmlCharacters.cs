/*
 * Makes a string fit for XML text by keeping the characters the XML 1.0 Char production allows and
 * passing the rest through a caller-supplied converter, or writing '?' when none is given.
 */
using System;
using System.Linq;
using System.Text;

namespace BELLERIA.Runtime.LegacyBFP
{
    /// <summary>
    /// Represents characters of the XML specification and uses them to provide utility methods.
    /// </summary>
    public class XmlCharacters
    {
        /// <summary>
        /// Replace any characters that are invalid in XML.
        /// </summary>
        /// <param name="strInput">Input string.</param>
        /// <param name="converter">Function to convert invalid characters.</param>
        /// <returns>Validated string</returns>
        public static string Validate(string strInput, Func<char, string> converter)
        {
            int next = 0;
            StringBuilder stringBuilder = new StringBuilder();

            while ( next < strInput.Length ) {
                char ch = strInput[next];

                // The allowed single characters are tab, LF, CR, 0x20–0xD7FF and 0xE000–0xFFFD, so
                // surrogates, other control characters, 0xFFFE and 0xFFFF fall through.
                if (ch == 0x9 || ch == 0xA || ch == 0xD ||
                    (ch >= 0x20 && ch <= 0xD7FF) ||
                    (ch >= 0xE000 && ch <= 0xFFFD))
                {
                    stringBuilder.Append(ch);
                }
                else if (char.IsHighSurrogate(ch) && next < strInput.Length - 1)
                {
                    // A high surrogate that has a following char is read as a pair: if the next
                    // char is a low surrogate both are kept; otherwise both are replaced, as '??'
                    // or by converting each.
                    char ch1 = ch;
                    next++;
                    ch = strInput[next];

                    if (char.IsLowSurrogate(ch))
                    {
                        stringBuilder.Append(ch1);
                        stringBuilder.Append(ch);
                    }
                    else if (converter == null)
                    {
                        stringBuilder.Append("??");
                    }
                    else
                    {
                        stringBuilder.Append(converter(ch1));
                        stringBuilder.Append(converter(ch));
                    }
                }
                else if (converter == null)
                {
                    // Lone low surrogates, a high surrogate at the very end and other disallowed
                    // characters reach here, and each is replaced one char at a time.
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append(converter(ch));
                }

                next++;
            }

            return stringBuilder.ToString();
        }
    }
}
