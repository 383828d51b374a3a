using System.Text.RegularExpressions;

namespace AlteNix.Util
{
    /// <summary>
    /// Line ends of script text: the client's edit boxes end lines with a lone carriage return.
    /// </summary>
    class CharEncoding
    {
        /// <summary>
        /// Ends every line with a carriage return and line feed.
        /// </summary>
        public static string CarriageReturn(string script)
        {
            return script == null ? null : Regex.Replace(script, "\r(?!\n)", "\r\n");
        }
    }
}
