using System.Collections.Generic;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Represent the segment type
    /// </summary>
    public class SegmentType
    {
        /// <summary>
        /// Member content for a segment
        /// </summary>
        public List<XElement> Content = new List<XElement>();

    }
}
