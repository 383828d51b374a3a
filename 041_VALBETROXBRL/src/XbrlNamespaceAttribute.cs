using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// One xmlns declaration and the element that holds it.
    /// </summary>
    public class XbrlNamespaceAttribute
    {
        public XElement Holder { get; set; }

        public string Prefix { get; set; }

        public string URI { get; set; }
    }
}
