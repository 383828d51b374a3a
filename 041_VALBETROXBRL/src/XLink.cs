/*
 * Reads XLink simple links from taxonomy XML and resolves their targets into the manager's
 * repository. The static FromXml on the base class fills the attributes that all simple links
 * share, and it rejects any element whose xlink:type is not simple. ArcRoleRefType.FromXml checks
 * the element name, calls that shared step, then reads arcRoleURI. ResolveUri loads the linked
 * document: it parses the document only when the repository lacks its fragment-free URI, and it
 * records which resource referenced it.
 */
namespace VALBETRO.XBRL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    #region XLink文件定义

    #region XLink基本类型

    /// <summary>
    /// XLink的基类
    /// </summary>
    public abstract class XLinkSimpleType : IXLink
    {
        /// <summary>
        /// 用经过解析的XML来克隆文件
        /// </summary>
        /// <param name="p_xml"></param>
        /// <param name="p_element">指向的container</param>
        protected static void FromXml(XbrlTaxonomyManager mgr,XElement p_xml, Uri p_containerUri, XLinkSimpleType p_element)
        {

            // This check runs before any field is set, so a non-simple link leaves p_element
            // untouched when the exception is thrown.
            if (XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "type").Value != "simple")
            {
                throw new XbrlException("The XLink is not simple type");
            }

            p_element.HrefValue = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "href").Value;
            // Href holds the target built from the container URI and the raw text, while HrefValue
            // keeps the text exactly as written, fragment included.
            p_element.Href = UriHelper.newUri(p_containerUri, p_element.HrefValue);
            p_element.ArcRole = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "arcrole").Value;
            p_element.Role = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "role").Value;
            p_element.Title = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "title").Value;
            p_element.Show = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "show").Value;
            p_element.Actuate = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "actuate").Value;
            //添加来源Uri
            p_element.ContainerUri = p_containerUri.AbsoluteUri;
            
            //添加其它属性
            foreach (var vAttr in XmlHelper.GetXbrlAttributes(p_xml, "http://www.w3.org/XML/1998/namespace"))
            {
                // Only attributes in the xml: namespace, such as xml:lang, are copied. An
                // attribute already present with the same local name and namespace is kept and the
                // new one is skipped, so calling FromXml twice on one element adds nothing.
                if (p_element.OtherAttributes.Where(x => x.LocalName == vAttr.LocalName && x.Namespace == vAttr.Namespace).Count() <= 0)
                {
                    p_element.OtherAttributes.Add(vAttr);
                }
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="p_mgr"></param>
        protected XLinkSimpleType(XbrlTaxonomyManager p_mgr)
        {
            this.m_mgr = p_mgr;
        }

        protected XbrlTaxonomyManager m_mgr;
        /// <summary>
        /// 管理对象
        /// </summary>
        public XbrlTaxonomyManager Manager
        {
            get { return this.m_mgr; }
        }
        /// <summary>
        /// 必须,XLink的类型
        /// </summary>
        public XLinkType XLinkType
        {
            get { return XLinkType.simple; }
        }
        /// <summary>
        /// 必须,指向的链接
        /// </summary>
        public Uri Href { get; set; }
        /// <summary>
        /// 必须,指向的链接
        /// </summary>
        public string HrefValue { get; set; }
        /// <summary>
        /// 必须,指向链接的类型
        /// </summary>
        public string ArcRole { get; set; }
        /// <summary>
        /// 该链接的目的
        /// </summary>
        public string Role { get; set; }
        /// <summary>
        /// 可选
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 可选，指向的处理方式
        /// </summary>
        public string Show { get; set; }
        /// <summary>
        /// 可选，指向的处理方式
        /// </summary>
        public string Actuate { get; set; }
        /// <summary>
        /// 链接所在的容器中
        /// </summary>
        public string ContainerUri { get; set; }

        /// <summary>
        /// 摸到对应的对象
        /// </summary>
        /// <param name="p_referencer"></param>
        public void ResolveUri(IXbrlResource p_referencer)
        {
            // Dropping the fragment makes all links into one document, such as a.xsd#x and
            // a.xsd#y, share one repository entry and one parse.
            var checkUri = UriHelper.GetUriWithoutFragements(Href);
            {
                //先查看是否已经解析过了
                if (m_mgr.Repository.ContainsUri(checkUri) == false)
                {
                    // Parse and SetUri come before the referencer bookkeeping, so the new object
                    // already carries the ResourceUri that SetUri assigns (checkUri) when it is
                    // recorded below.
                    var obj = m_mgr.Parser.Parse<IXbrlResource>(checkUri);
                    m_mgr.Repository.SetUri(checkUri, obj);

                    // With a null referencer the document is still parsed and registered, but no
                    // relation is recorded.
                    if (p_referencer != null)
                    {
                        // FirstReferencedBy is written only when the document is first loaded.
                        // Later referencers take the else branch, which adds the target to their
                        // DirectReferences but leaves FirstReferencedBy as it is.
                        obj.FirstReferencedBy = p_referencer.ResourceUri;
                        p_referencer.DirectReferences.Add(obj.ResourceUri);
                    }
                }
                else
                {
                    if (p_referencer != null)
                    {
                        p_referencer.DirectReferences.Add(m_mgr.Repository.GetObjectByUri(checkUri).ResourceUri);
                    }
                }
            }

        }

        /// <summary>
        /// XLink的其它属性
        /// </summary>
        public List<XbrlAttribute> OtherAttributes = new List<XbrlAttribute>();

        
        public override string ToString()
        {
            if (Href!=null)
            {
                // Returns the raw href text, not the resolved Uri; a link with no Href prints as
                // an empty string.
                return HrefValue;
            }
            return "";
        }
    }
    #endregion


    #region arcroleRef

    /// <summary>
    /// 指向对Arc的定义
    /// </summary>
    public class ArcRoleRefType : XLinkSimpleType
    {
        public ArcRoleRefType(XbrlTaxonomyManager mgr) : base(mgr) { }
        public string ArcRoleURI { get; set; }

        public static ArcRoleRefType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri)
        {
            // Only arcroleRef in the 2003 linkbase namespace passes; a null element also throws
            // here.
            if (p_xml == null || p_xml.Name.LocalName != "arcroleRef" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Invalid linkbaseRef element");
            }
            ArcRoleRefType rst=new ArcRoleRefType(mgr);
            FromXml(mgr,p_xml, p_containerUri, rst);

            // arcRoleURI is read without a namespace, after the shared XLink fields are filled.
            rst.ArcRoleURI = XmlHelper.GetXbrlAttribute(p_xml, "arcRoleURI").Value;
            return rst;
        }
    }
    #endregion 
    #endregion

}
