/*
 * Base for resources inside an extended link: FromXml0 checks the container and the XLink type,
 * then reads id, label, role and title. ResourceUri addresses the resource within the document
 * that holds that link.
 */
using System;
using System.Xml.Linq;
namespace VALBETRO.XBRL {
    public abstract class XLinkResourceType :IXLink, IUri {
        public object Container { get; set; }
        #region IXLink 成員

        public XLinkType XLinkType {
            get {
            	return XLinkType.resource;
            }
        }

        public string Role {
            get; set;
        }

        public string Label {
            get; set;
        }

        public string Title {
            get; set;
        }

        public string Id {
            get; set;
        }


        #endregion

        public void FromXml0(XbrlTaxonomyManager mgr, XElement p_xml,Uri p_containerUri, object p_container) {
            // Subclasses pass the extended link that holds them; any other container throws.
            if (!(p_container is XLinkExtendedType)) {
                throw XbrlException.InvalidContainerType(p_container, typeof(XLinkExtendedType));
            }
            string v = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "type").Value;
            if (v != "resource") {
                throw new XbrlException("Invalid xml");
            }


            Id = XmlHelper.GetXbrlAttribute(p_xml, "id").Value;
            Label = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "label").Value;
            Role = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "role").Value;
            Title = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "title").Value;
            // Stored only after both checks pass, so a failed parse leaves Container unset.
            Container = p_container;
        }

        #region IUri Members

        /// <summary>
        /// Built from the holding document's URI with the label as fragment, so resources sharing a
        /// label share a URI; throws NullReferenceException if Container is unset or its own
        /// container is not an IXbrlResource.
        /// </summary>
        public Uri ResourceUri {
            get {
                IXbrlResource ir = (Container as XLinkExtendedType).Container as IXbrlResource;
                return UriHelper.newUriWithFragment(ir.ResourceUri, this.Label);
            }
        }

        #endregion
    }
}
