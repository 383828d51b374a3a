/*
 * Maps tag names between B1SName and SrfName attribute values for each category, using an XML
 * mapping table read once from a resource into a process-wide singleton. Each lookup builds an
 * XPath query over TagMappingTag/Entry/TagMappingEntry elements, with the inputs quoted as XPath
 * literals. The answer, empty or not, is cached in a per-category dictionary, so each pair is
 * queried at most once. Exceptions are written to debug output and yield an empty result.
 * TagMappingTag and TagMappingEntry describe the same XML shape for XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Manager;
using DrataZo.Designer.FormPackage.Util;

namespace DrataZo.Designer.FormPackage.Model
{
    public class TagMappingEx
    {

        #region private member
        private static TagMappingEx m_instance = null;
        private XmlDocument m_configDoc;
        private Dictionary<string, Dictionary<string, List<string>>> B1f2Srf;
        private Dictionary<string, Dictionary<string, string>> Srf2B1f;
        #endregion

        #region constructor
        /// <summary>
        /// The static constructor runs once before the type is first used, so Instance is already
        /// loaded on first access.
        /// </summary>
        static TagMappingEx()
        {
            m_instance = new TagMappingEx();
            m_instance.Init();
        }
        private TagMappingEx()
        {
            
        }
        #endregion

        #region public property

        public static TagMappingEx Instance
        {
            get { return m_instance; }
        }
        #endregion

        #region private methods
        void Init()
        {
            try
            {
                string xmlConfig = FormPackRes.TagMapping;

                // With no mapping text the document and both caches stay null; later lookups then
                // throw inside their try blocks and return empty results.
                if (string.IsNullOrEmpty(xmlConfig))
                {
                    return;
                }

                m_configDoc = new XmlDocument();
                // A null resolver means external entities and DTDs are not fetched while the XML
                // is parsed.
                m_configDoc.XmlResolver = null;
                m_configDoc.LoadXml(xmlConfig);
                B1f2Srf = new Dictionary<string, Dictionary<string, List<string>>>();
                Srf2B1f = new Dictionary<string, Dictionary<string, string>>();

            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
            }

        }

        /// <summary>
        /// Picks a quoting XPath 1.0 accepts. Without an apostrophe the value is wrapped in single
        /// quotes; otherwise, without a double quote, in double quotes; otherwise it is split into
        /// a concat. For example, it's becomes "it's", and a'b"c becomes concat('a',"'",'b"c').
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        #endregion

        #region public methods
        /// <summary>
        /// 根据B1F标签url获得和B1F标签相关联的搜索表格标签集合
        /// </summary>
        public List<string> GetSRFTag(string category, string b1fTag)
        {

            List<string> resultTags = new List<string>();
            if (string.IsNullOrEmpty(category) || string.IsNullOrEmpty(b1fTag))
            {
                return resultTags;
            }

            string xpath = @"TagMappingTag/Entry/TagMappingEntry[@Category=" + ToXPathLiteral(category) + " and @B1SName=" + ToXPathLiteral(b1fTag) + "]";
            try
            {
                if (!B1f2Srf.ContainsKey(category))
                {
                    B1f2Srf[category] = new Dictionary<string, List<string>>();
                }

                if (!B1f2Srf[category].ContainsKey(b1fTag))
                {
                    XmlNodeList nodeList = m_configDoc.SelectNodes(xpath);

                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            // GetAttrNodeValue returns null when an entry lacks SrfName, so the
                            // list can hold null.
                            resultTags.Add(GetAttrNodeValue(node, "SrfName"));
                        }

                    }
                    // The list returned on a miss is the same instance stored in the cache, so all
                    // callers share one list per category and tag. An empty list is cached when
                    // nothing matches.
                    B1f2Srf[category][b1fTag] = resultTags;
                }

                return B1f2Srf[category][b1fTag];


            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
            }

            return resultTags;
        }

        /// <summary>
        /// 根据搜索表格标签url找到和该标签相关联的B1F标签
        /// </summary>
        public string GetB1FTag(string category,string srfTag)
        {
            string result = string.Empty;
            if (string.IsNullOrEmpty(category) || string.IsNullOrEmpty(srfTag))
            {
                return result;
            }

            string xpath = @"TagMappingTag/Entry/TagMappingEntry[@Category=" + ToXPathLiteral(category) + " and @SrfName=" + ToXPathLiteral(srfTag) + "]";
            try
            {
                if (!Srf2B1f.ContainsKey(category))
                {
                    Srf2B1f[category] = new Dictionary<string, string>();
                }

                if (!Srf2B1f[category].ContainsKey(srfTag))
                {   
                   
                    // SelectSingleNode takes the first matching entry in document order; if none
                    // matches, the empty string is cached for that pair.
                    XmlNode node = m_configDoc.SelectSingleNode(xpath);
                    if (node != null)
                    {
                        result = GetAttrNodeValue(node, "B1SName");
                    }
                    Srf2B1f[category][srfTag] = result;
                }

                return Srf2B1f[category][srfTag];
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
            }

            return result;
        }

        private string GetAttrNodeValue(XmlNode node, string attrName)
        {
            // Returns null for a missing node or attribute instead of throwing.
            if (node == null)
            {
                return null;
            }
            XmlNode nameAttrNode = node.Attributes.GetNamedItem(attrName);
            if (nameAttrNode == null)
            {
                return null;
            }
            return nameAttrNode.Value;
        }
        
       

        #endregion
    }
    /// <summary>
    /// TagMapping 节点
    /// </summary>
    public class TagMappingTag
    {
        /// <summary>
        /// XmlArray makes Entry serialize as one "Entry" element wrapping TagMappingEntry elements,
        /// the same shape the XPath lookups walk.
        /// </summary>
        [System.Xml.Serialization.XmlArray]
        public TagMappingEntry[] Entry;

        public TagMappingTag()
        {
        }
    }
    /// <summary>
    /// 一个可配置的TagMap 关系
    /// </summary>
    public class TagMappingEntry
    {

        [System.Xml.Serialization.XmlAttribute]
        public string Category;
        [System.Xml.Serialization.XmlAttribute]
        public string B1SName;
        [System.Xml.Serialization.XmlAttribute]
        public string SrfName;

        public TagMappingEntry()
        {

        }
    }
}
