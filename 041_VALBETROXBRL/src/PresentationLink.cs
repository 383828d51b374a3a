/*
 * Models a presentation extended link and turns its flat locators and arcs into trees. TreeRoots
 * links locators through each arc's from and to labels. SchemaElementTreeRoots mirrors those
 * trees, replacing each locator with the schema element its href points at in the repository. Both
 * are computed on first read and cached, so arcs or locators added afterwards are not reflected.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    public class PresentationLink : XLinkExtendedType
    {
        private IEnumerable<GeneralTreeNode<XLinkLocatorType>> m_treeRoots;
        private IEnumerable<GeneralTreeNode<XbrlSchemaElement>> m_schemaElementTreeRoots;
        public PresentationLink(XbrlTaxonomyManager mgr) : base(mgr)
        {

        }

        public override void FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container)
        {
            base.FromXml(mgr, p_xml, p_containerUri, p_container);
        }

        public IEnumerable<GeneralTreeNode<XLinkLocatorType>> TreeRoots
        {
            get
            {
                if (m_treeRoots == null)
                {
                    // Locators are keyed by Label, and an arc joins the locator matching its
                    // FromLabel to the one matching its ToLabel. For example, an arc from "a" to
                    // "b" makes locator b a child of locator a.
                    m_treeRoots = GeneralTreeNodeStatic.CollectionToTree(
                        this.Arcs, 
                        this.Locators, 
                        x => x.Label,
                        y => y.FromLabel,
                        z => z.ToLabel);
                }
                return m_treeRoots;
            }
        }

        public IEnumerable<GeneralTreeNode<XbrlSchemaElement>> SchemaElementTreeRoots 
        {
            get
            {
                if (m_schemaElementTreeRoots == null)
                {
                    List<GeneralTreeNode<XbrlSchemaElement>> l = new List<GeneralTreeNode<XbrlSchemaElement>>();
                    foreach (var root in this.TreeRoots)
                    {
                        // Each locator node becomes a new node whose value is the repository
                        // object at the locator's resolved href, cast to XbrlSchemaElement. The
                        // cast throws InvalidCastException if the href reaches another type. The
                        // second lambda attaches each converted child under its converted parent.
                        GeneralTreeNode<XbrlSchemaElement> n = GeneralTreeNodeStatic.BuildAnotherTreeFromSourceTree<GeneralTreeNode<XLinkLocatorType>, GeneralTreeNode<XbrlSchemaElement>>(root,
                            x => x.ChildNodes,
                            (x, y) =>
                                {
                                    GeneralTreeNode<XbrlSchemaElement> n2 = null;
                                    n2 = new GeneralTreeNode<XbrlSchemaElement>();
                                    Uri resourceUri = x.Value.HrefUri;
                                    Object o = m_mgr.Repository.GetObjectFragmentByUri(resourceUri);
                                    n2.Value = (XbrlSchemaElement)o;
                                    return n2;
                                },
                            (x, y) =>
                                {
                                    x.ChildNodes.Add(y);
                                },
                            null
                            );
                        l.Add(n);
                    }
                    m_schemaElementTreeRoots = l;
                }
                return m_schemaElementTreeRoots;
            }
        }

    }

    public class PresentationArcType : XLinkArcType
    {
        public PresentationArcType(XLinkExtendedType p_container)
            : base(p_container)
        { }
        public string PreferedLabel
        {
            get;
            set;
        }

        internal static PresentationArcType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, Object p_container)
        {
            if (p_xml.Name.LocalName != "presentationArc" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Wrong Xml");
            }

            // The container must be the owning XLinkExtendedType, or the cast throws.
            PresentationArcType obj = new PresentationArcType((XLinkExtendedType)p_container);
            obj.FromXml0(mgr, p_xml, p_containerUri, p_container);

            return obj;
        }
    }




}
