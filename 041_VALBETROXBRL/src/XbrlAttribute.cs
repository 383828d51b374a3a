using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// An attribute of an XBRL element, kept by namespace, local name and value.
    /// </summary>
    public class XbrlAttribute
    {
        public XbrlAttribute()
        {
        }

        public XbrlAttribute(XAttribute p_attr)
        {
            this.Namespace = p_attr.Name.NamespaceName;
            this.LocalName = p_attr.Name.LocalName;
            this.Value = p_attr.Value;
        }

        public string Namespace { get; set; }

        public string LocalName { get; set; }

        public string Value { get; set; }

        public string FullName
        {
            get { return XmlHelper.GetFullName(Namespace, LocalName); }
        }
    }
}
