/*
 * XmlSerializer model for the installed add-on list: an ADDONS root holding one AddOn element per
 * entry. The constructor registers only an empty prefix and namespace, so serialization writes no
 * xmlns declarations on the root. AddOns is null until set.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Evbetix.ClientAgent.Model
{    
    [XmlRoot("ADDONS")]
    public class InstalledAddOnCollection
    {
        private List<InstalledAddOn> addons;
        private XmlSerializerNamespaces namespaces;

        public InstalledAddOnCollection()
        {
            namespaces = new XmlSerializerNamespaces(new[] { new XmlQualifiedName(string.Empty, string.Empty) });
        }

        [XmlElement("AddOn")]
        public List<InstalledAddOn> AddOns
        {
            get { return addons; }
            set { addons = value; }
        }

        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces
        {
            get { return namespaces; }
        }
    }
}
