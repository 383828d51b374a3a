/*
 * Declares attributes that describe how model classes and members map to XML. WFXmlNameAttribute
 * stores an XML name with an optional property name, prefix and namespace. WFXmlAttributeAttribute
 * and WFXmlNodeAttribute reuse it and differ only in their constructor overloads and the alias
 * they give the name. WFXmlElementAttribute holds just an element name, and WFXmlContentAttribute
 * and WFXmlOutputableAttribute carry no name at all. None declares AttributeUsage, so each can be
 * placed on any target, once per target, and is inherited.
 */
using System;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Prefix and Namespace are read-only here, and only derived constructors assign the protected
    /// fields. Subclasses that never set them, such as WFXmlContentAttribute and
    /// WFXmlOutputableAttribute, report null for both.
    /// </summary>
    public abstract class WFXmlBaseAttribute : System.Attribute
    {
        protected string m_Prefix;
        protected string m_Namespace;

        public string Prefix
        {
            get
            {
                return m_Prefix;
            }
        }

        public string Namespace
        {
            get
            {
                return m_Namespace;
            }
        }
    }

    public class WFXmlNameAttribute : WFXmlBaseAttribute
    {
        protected string m_Name;
        protected string m_PropertyName;

        /// <summary>
        /// WFXmlNameAttribute
        /// </summary>
        public WFXmlNameAttribute(string name)
            : this(name, string.Empty)
        { }

        /// <summary>
        /// WFXmlNameAttribute
        /// </summary>
        public WFXmlNameAttribute(string name, string propertyName)
            : this(name, propertyName, string.Empty, string.Empty)
        { }

        /// <summary>
        /// WFXmlNameAttribute
        /// </summary>
        public WFXmlNameAttribute(string name, string prefix, string nameSpace)
            : this(name, string.Empty, prefix, nameSpace)
        { }

        /// <summary>
        /// WFXmlNameAttribute
        /// </summary>
        public WFXmlNameAttribute(string name, string propertyName, string prefix, string nameSpace)
        {
            // Every other constructor funnels here and fills each part it omits with an empty
            // string. The two-argument form treats its second argument as a property name, while
            // the three-argument form treats its last two as prefix and namespace: ("Task", "p",
            // "ns") leaves PropertyName empty.
            m_Name = name;
            m_PropertyName = propertyName;
            m_Prefix = prefix;
            m_Namespace = nameSpace;
        }

        #region PublicProperty

        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        public string PropertyName
        {
            get
            {
                return m_PropertyName;
            }
        }
        #endregion
    }

    public class WFXmlAttributeAttribute : WFXmlNameAttribute
    {
        /// <summary>
        /// As in the base, two arguments mean name plus property name. There is no
        /// prefix-and-namespace overload here, so three string arguments do not compile.
        /// </summary>
        public WFXmlAttributeAttribute(string attributeName, string propertyName)
            : this(attributeName, propertyName, string.Empty, string.Empty)
        { }

        public WFXmlAttributeAttribute(string attributeName)
            : this(attributeName, string.Empty)
        { }

        public WFXmlAttributeAttribute(string name, string propertyName, string prefix, string nameSpace)
            :base(name, propertyName, prefix, nameSpace)
        {}

        /// <summary>
        /// Returns the same value as Name, under an attribute-specific alias.
        /// </summary>
        public string AttributeName
        {
            get
            {
                return m_Name;
            }
        }
    }

    /// <summary>
    /// WFXmlContentAttribute
    /// </summary>
    public class WFXmlContentAttribute : WFXmlBaseAttribute
    { }

    /// <summary>
    /// Derives directly from System.Attribute rather than WFXmlBaseAttribute, so it carries only
    /// the element name, with no prefix or namespace.
    /// </summary>
    public class WFXmlElementAttribute : System.Attribute
    {
        string m_Name = string.Empty;

        public string ElementName
        {
            get { return m_Name; }
        }

        public WFXmlElementAttribute(string elementName)
        {
            m_Name = elementName;
        }
    }

    public class WFXmlNodeAttribute : WFXmlNameAttribute
    {
        /// <summary>
        /// Unlike WFXmlAttributeAttribute, this class accepts prefix and namespace without a
        /// property name, and it has no two-argument overload.
        /// </summary>
        public WFXmlNodeAttribute(string nodeName, string propertyName, string prefix, string nameSpace)
            : base(nodeName, propertyName, prefix, nameSpace)
        { }

        public WFXmlNodeAttribute(string nodeName, string prefix, string nameSpace)
            : this(nodeName, string.Empty, prefix, nameSpace)
        { }

        public WFXmlNodeAttribute(string nodeName)
            : this(nodeName, string.Empty, string.Empty)
        {}

        /// <summary>
        /// Returns the same value as Name.
        /// </summary>
        public string NodeName
        {
            get
            {
                return m_Name;
            }
        }
    }

    /// <summary>
    /// WFXmlOutputableAttribute
    /// 是否输出Attribute，主要用与打包XML时，比啊变量哪些属性，那些属性可以输出
    /// </summary>
    public class WFXmlOutputableAttribute : WFXmlBaseAttribute
    {
        /// <summary>
        /// The only attribute value here that can be changed after construction; Prefix and
        /// Namespace stay null.
        /// </summary>
        bool m_Outputable;

        public WFXmlOutputableAttribute(bool outputable)
        {
            m_Outputable = outputable;
        }

        public bool Outputable
        {
            get
            {
                return m_Outputable;
            }
            set
            {
                m_Outputable = value;
            }
        }
    }
}
