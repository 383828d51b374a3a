using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Registry of the BPMN tags: each model class marked with WFXmlNode is found under its node
    /// name. It also makes element ids and carries the document between the two serializer passes.
    /// </summary>
    public static class ElementManager
    {
        private static readonly Dictionary<string, Type> m_types = ModelTypes()
            .Where(t => !t.IsAbstract && Attribute.GetCustomAttribute(t, typeof(WFXmlNodeAttribute), false) != null)
            .GroupBy(t => GetXmlNodeName(t))
            .ToDictionary(g => g.Key, g => g.First());

        /// <summary>
        /// The types of this assembly; where its property editors cannot be loaded (no WPF), the
        /// models are still found.
        /// </summary>
        private static IEnumerable<Type> ModelTypes()
        {
            try
            {
                return typeof(ElementManager).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>
        /// Set by WFSerializer.End and taken by WFSerializerStyle, which adds the diagram to it.
        /// </summary>
        public static XmlDocument XmlDoc { get; set; }

        /// <summary>
        /// The model type of a tag, prefix removed ("bpmn:userTask" gives UserTaskModel); null for
        /// a tag no model stands for.
        /// </summary>
        public static Type GetModelType(string nodeName)
        {
            Type type;
            m_types.TryGetValue(nodeName.Substring(nodeName.IndexOf(':') + 1), out type);
            return type;
        }

        /// <summary>
        /// The node name a type is written under; empty when the type has no WFXmlNode of its own.
        /// </summary>
        public static string GetXmlNodeName(Type type)
        {
            WFXmlNodeAttribute node = Attribute.GetCustomAttribute(type, typeof(WFXmlNodeAttribute), false) as WFXmlNodeAttribute;
            return node == null ? string.Empty : node.NodeName;
        }

        /// <summary>
        /// The property written as the XML attribute or child element of that name.
        /// </summary>
        public static PropertyInfo GetPropertyByXmlElementName(Type type, string name)
        {
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                foreach (object attribute in property.GetCustomAttributes(false))
                {
                    if ((attribute is WFXmlAttributeAttribute && (attribute as WFXmlAttributeAttribute).AttributeName == name)
                        || (attribute is WFXmlElementAttribute && (attribute as WFXmlElementAttribute).ElementName == name))
                    {
                        return property;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// An id for an element made outside a process: its node name and a unique suffix, e.g.
        /// "dataInput_3f2a...".
        /// </summary>
        public static string GenerateID(Type type)
        {
            string name = GetXmlNodeName(type);
            return (name.Length == 0 ? type.Name : name) + "_" + Guid.NewGuid().ToString("N");
        }
    }
}
