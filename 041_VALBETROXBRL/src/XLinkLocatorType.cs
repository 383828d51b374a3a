/*
 * Defines IXLink, which tags parsed XLink objects with their XLinkType, and the abstract locator
 * base used by loc elements. FromXml0 must run first. It stores the manager and the owning
 * extended link that HrefUri and SchemaElementDisplayText depend on, checks xlink:type, copies the
 * xlink attributes and parses title children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    public interface IXLink
    {
        XLinkType XLinkType
        {
            get;
        }
    }

    public abstract class XLinkLocatorType : IXLink
    {
        public XLinkType XLinkType
        {
            get { return VALBETRO.XBRL.XLinkType.locator; }
        }
        public String Href
        {
            get;
            set;
        }

        public System.Uri HrefUri
        {
            get
            {
                if (String.IsNullOrEmpty(Href)) return null;
                // Relative hrefs resolve against the BaseUri of the extended link's own container,
                // which must implement IXbrlResource. A null or empty Href yields null instead.
                return UriHelper.newUri(((IXbrlResource)this.Container.Container).BaseUri, this.Href);
            }
        }

        public String Label
        {
            get;
            set;
        }

        public String Role
        {
            get;
            set;
        }

        public String Title
        {
            get;
            set;
        }

        public List<XLinkTitleType> Titles = new List<XLinkTitleType>();

        private XbrlTaxonomyManager m_mgr = null;
        protected XLinkLocatorType()
        {

        }

        public XLinkExtendedType Container { get; set; }

        public void FromXml0(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container)
        {
            m_mgr = mgr;
            this.Container = (XLinkExtendedType)p_container;
            String t = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "type").Value;
            if (t != "locator") throw new XbrlException("Invalid xml");

            this.Href = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "href").Value;
            this.Label = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "label").Value;
            this.Role = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "role").Value;
            this.Title = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "title").Value;

            // Only direct children whose xlink:type is title are parsed, each through the
            // manager's parser with the same container.
            foreach (XElement el in p_xml.Elements().Where(x => XmlHelper.GetXbrlAttribute(x, "http://www.w3.org/1999/xlink", "type").Value == "title"))
            {
                this.Titles.Add((XLinkTitleType)mgr.Parser.Parse<XLinkTitleType>(el, p_containerUri, p_container));
            }

        }

        public string SchemaElementDisplayText
        {
            get
            {
                // Looks the element up by the absolute resolved href, then returns the text of the
                // first label found, or null when there are none.
                XbrlSchemaElement element = m_mgr.GetXbrlSchemaItemBasedOnUriAndElementId(HrefUri.AbsoluteUri);
                List<LabelResourceType> labels = m_mgr.GetLabelsBasedOnSchemaElement(element);
                if (labels.Count > 0)
                {
                    return labels[0].InnerText;
                }
                return null;
            }
        }
    }

}
