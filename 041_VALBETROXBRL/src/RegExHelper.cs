using System.Linq;
using System.Text.RegularExpressions;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Some helper functions.
    /// </summary>
    public class RegExHelper
    {
        /// <summary>
        /// Indicates the pattern of protocol.
        /// </summary>
        public const string patternProtocal = @"^([a-zA-Z]+):///?";
        /// <summary>
        /// Indicates the root url.
        /// </summary>
        public const string patternURLRoot = @"(^[a-zA-Z]+:///?[^/]+)";
        /// <summary>
        /// Indicates the url except for the protocol and the root.
        /// </summary>
        public const string patternURLPath = @"(^.*)(/|\\)([^/]*)";
        /// <summary>
        /// Indicates the root URL pattern.
        /// </summary>
        public const string patternSite = @"(^[a-zA-Z]+:///?[^/]+)";

        /// <summary>
        /// Extract from the source string with the given pattern, and retreive the value of specified regular.
        /// </summary>
        /// <param name="p_source">The source string</param>
        /// <param name="p_pattern">The pattern</param>
        /// <param name="p_groupIndex">The index of group to return.</param>
        /// <returns>The target value</returns>
        public static string MatchValue(string p_source, string p_pattern, int p_groupIndex)
        {
            Match match = null;

                // If the pattern does not match, the method returns null. A group that did not
                // take part in the match returns an empty string instead.
                match = Regex.Match(p_source, p_pattern);

            if (!match.Success)
            {
                return null;
            }

            return match.Groups[p_groupIndex].Value;
        }

        /// <summary>
        /// Extract from the source string with the given pattern, and retreive the value of specified regular group.
        /// </summary>
        /// <param name="p_source">The source string</param>
        /// <param name="p_nStartPos">The start position</param>
        /// <param name="p_pattern">The pattern</param>
        /// <param name="p_groupIndex">The index of group to return.</param>
        /// <returns>The target value</returns>
        public static string MatchValue(string p_source, int p_nStartPos, string p_pattern, int p_groupIndex)
        {
            Match match = null;

            // A new Regex is built on every call. The start position is an index into p_source,
            // and anchors such as ^ still refer to the string start.
            Regex reg = new Regex(p_pattern); 
                match = reg.Match(p_source, p_nStartPos);

            if (!match.Success)
            {
                return null;
            }

            return match.Groups[p_groupIndex].Value;
        }
    }
}
