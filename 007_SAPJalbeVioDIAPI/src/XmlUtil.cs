/*
 * Converts data objects to and from XML fragments. When writing, each value takes one of four
 * paths. Objects implementing IUDOElement are written by a serializer whose root element is their
 * RootName, cached per type and root name. Other IXmlSerializable values write themselves, lists
 * use a default XmlSerializer, and scalars become simple text elements. When reading, an XmlReader
 * is walked over one element's children to fill a DIData's properties by reflection, a
 * SerializableDictionary by element name, or a SerializableList with one item per child. RootName
 * must be set before writing and is restored from the element name after reading.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using SAP.JalbeVio.DIAPI.DataObject;
using System.Reflection;

namespace SAP.JalbeVio.DIAPI
{
    internal static class XmlUtil
    {
        /// <summary>
        /// Maps the empty prefix to the empty namespace, so serialized output carries no xmlns:xsi
        /// or xmlns:xsd declarations.
        /// </summary>
        static readonly XmlSerializerNamespaces emptyNamespace = CreateEmptyNamespace();

        /// <summary>
        /// Omitting the XML declaration lets several serialized objects be appended into one string
        /// as fragments.
        /// </summary>
        static readonly XmlWriterSettings emptySettings = new XmlWriterSettings()
        {
            OmitXmlDeclaration = true,
        };

        private static XmlSerializerNamespaces CreateEmptyNamespace()
        {
            XmlSerializerNamespaces ret = new XmlSerializerNamespaces();
            ret.Add("", "");
            return ret;
        }

        /// <summary>
        /// Keyed by type and root element name, and shared across threads, so every access goes
        /// through the lock in GetRootSerializer.
        /// </summary>
        static readonly Dictionary<Tuple<Type, string>, XmlSerializer> rootSerializers = new Dictionary<Tuple<Type, string>, XmlSerializer>();

        /// <summary>
        /// Returns the stored serializer for this pair, or builds and stores one whose root element
        /// is rootName, so repeated calls for the same pair reuse one instance.
        /// </summary>
        private static XmlSerializer GetRootSerializer(Type type, string rootName)
        {
            Tuple<Type, string> key = Tuple.Create(type, rootName);
            lock (rootSerializers)
            {
                XmlSerializer ser;
                if (!rootSerializers.TryGetValue(key, out ser))
                {
                    ser = new XmlSerializer(type, new XmlRootAttribute(rootName));
                    rootSerializers.Add(key, ser);
                }
                return ser;
            }
        }

        /// <summary>
        /// Serializes each object in turn into one StringBuilder and returns the concatenation. For
        /// example, two items yield two sibling root elements with no enclosing element. A null
        /// array gives an empty string.
        /// </summary>
        public static string Serialize(object[] objs)
        {
            if (objs == null)
                return string.Empty;

            StringBuilder result = new StringBuilder();

            foreach (object obj in objs)
            {
                IUDOElement eleObj = obj as IUDOElement;

                XmlSerializer sr = null;

                if (eleObj != null)
                {
                    if (eleObj.RootName == null)
                        throw new ArgumentException("UDO's root name must be specified before any operation.");
                    sr = GetRootSerializer(obj.GetType(), eleObj.RootName);
                }
                else
                {
                    // Non-UDO objects get a new serializer on every call, using the root name the
                    // type itself defines.
                    sr = new XmlSerializer(obj.GetType());
                }

                // Each object gets its own XmlWriter over the shared builder, so each is written
                // as a complete fragment appended after the previous one.
                using (var subwriter = XmlWriter.Create(new StringWriter(result), emptySettings))
                {
                    sr.Serialize(subwriter, obj, emptyNamespace);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Writes one property value, and a null value writes nothing. The branches are tried in
        /// order. The UDO test must come before the IXmlSerializable test because every IUDOElement
        /// is also IXmlSerializable.
        /// </summary>
        public static void Serialize(XmlWriter writer, Type targetType, bool changed, string name, object value)
        {
            if (value == null)
                return;

            IXmlSerializable ixml = value as IXmlSerializable;

            IUDOElement userObject = value as IUDOElement;

            XmlSerializer ser = null;

            if (userObject != null)
            {
                if (userObject.RootName == null)
                    throw new ArgumentException("UDO's root name must be specified before any operation.");
                // The serializer is built for targetType, not for the runtime type of value.
                ser = GetRootSerializer(targetType, userObject.RootName);
                ser.Serialize(writer, userObject, emptyNamespace);
            }
            else if (ixml != null)
            {
                // The value writes its own content straight into the current writer, with no
                // wrapper element named by name.
                ixml.WriteXml(writer);
            }
            else if (value is IList)
            {
                // The root element comes from targetType, not from name.
                ser = new XmlSerializer(targetType);
                ser.Serialize(writer, value, emptyNamespace);
            }
            else if (changed)
            {
                // Scalars are written only when changed is true, as an element named name holding
                // the value's ToString().
                writer.WriteElementString(name, value.ToString());
            }
        }

        /// <summary>
        /// Unlike the overload that takes targetType, this one chooses the serializer by the item's
        /// runtime type.
        /// </summary>
        public static void Serialize(XmlWriter writer, IUDOElement item)
        {
            if (item.RootName == null)
                throw new ArgumentException("UDO's root name must be specified before any operation.");
            XmlSerializer ser = GetRootSerializer(item.GetType(), item.RootName);
            ser.Serialize(writer, item, emptyNamespace);
        }

        /// <summary>
        /// A UDO is written as a full element rooted at its RootName, and key is not used. Anything
        /// else becomes a text element named key.
        /// </summary>
        public static void Serialize(XmlWriter writer, string key, object value)
        {
            IUDOElement userObject = value as IUDOElement;
            if (userObject != null)
            {
                if (userObject.RootName == null)
                    throw new ArgumentException("UDO's root name must be specified before any operation.");
                XmlSerializer ser = GetRootSerializer(value.GetType(), userObject.RootName);

                ser.Serialize(writer, value, emptyNamespace);
            }
            else
                writer.WriteElementString(key, value.ToString());
        }

        #region Deserialization

        /// <summary>
        /// Builds an object of type T from an XML string. The new T is used only for the type
        /// checks, because the serializer creates the returned instance.
        /// </summary>
        public static T Deserialize<T>(string result)
            where T : class, new()
        {
            T t = new T();
            string documentType = null;
            XmlSerializer ser = null;
            // For GeneralCollectionParams the outer element is dropped and only its inner XML is
            // deserialized.
            if (typeof(T) == typeof(GeneralCollectionParams))
            {
                XmlDocument generalCollectionParams = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the input are not
                // fetched.
                generalCollectionParams.XmlResolver = null;
                generalCollectionParams.LoadXml(result);
                result = generalCollectionParams.DocumentElement.InnerXml;
            }

            // A UDO's root element name is not fixed, so the document is parsed once just to read
            // it. For example, an input rooted at Item gives a serializer rooted at Item and
            // RootName Item.
            if (t is IUDOElement)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(result);
                documentType = xmlDoc.DocumentElement.Name;
                ser = GetRootSerializer(t.GetType(), documentType);
            }
            else
            {
                ser = new XmlSerializer(t.GetType());
            }
            using (StringReader reader = new StringReader(result))
            {
                t = ser.Deserialize(reader) as T;
            }
            IUDOElement element = t as IUDOElement;
            if (element != null)
            {
                // RootName is not part of the XML content. It is set here so the object can later
                // be serialized back under the same root.
                element.RootName = documentType;
            }
            return t;
        }

        /// <summary>
        /// Reads the children of the element the reader is on into data's properties. Reading stops
        /// after the end tag whose name matches that starting element, and that tag is consumed.
        /// </summary>
        public static void Deserialize(XmlReader reader, DIData data)
        {
            string endElementName = reader.Name;
            reader.Read();

            while (!reader.EOF)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string key = reader.Name;
                    // Elements prefixed U_ are not properties. They are added, under their full
                    // element name, to the UserFields collection of data, which is found by
                    // reflection.
                    if (key.StartsWith("U_"))
                    {
                        PropertyInfo property = data.GetType().GetProperty("UserFields");
                        UserFields coll = property.GetValue(data, null) as UserFields;

                        coll.Add(key, reader.ReadElementContentAsString());
                    }
                    else
                    {
                        PropertyInfo info = data.GetType().GetProperty(key);

                        if (info == null)
                        {
                            // Only the start tag is consumed, so the children of an unknown
                            // element are visited next as if they belonged to data.
                            reader.Read();
                            continue;
                        }

                        Type type = info.PropertyType;
                        // A property whose type derives from a generic base type is read as a
                        // whole by a serializer for that type.
                        if (type.BaseType.GetGenericArguments().Length > 0)
                        {
                            XmlSerializer ser = new XmlSerializer(type);
                            object value = ser.Deserialize(reader);
                            info.SetValue(data, value, null);
                        }
                        else if (type.IsSubclassOf(typeof(DIData)))
                        {
                            // The nested object reads its own element and is assigned to data.
                            object propValue = Activator.CreateInstance(type);
                            (propValue as DIData).ReadXml(reader);
                            info.SetValue(data, propValue, null);
                            // ReadXml has already moved past the nested element, so the loop
                            // continues without another Read.
                            continue;
                        }
                        else
                        {
                            if (!type.IsEnum)
                            {
                                // Other values are converted from the element text to the property
                                // type. A conversion exception is caught, and the property keeps
                                // its current value.
                                try
                                {
                                    info.SetValue(data, reader.ReadElementContentAs(type, null), null);
                                }
                                catch
                                {
                                    
                                }
                            }
                            else
                            {
                                // Enum values are parsed by member name from the element text.
                                info.SetValue(data, Enum.Parse(type, reader.ReadElementString()), null);
                            }
                        }
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    // Closing tags of nested elements are skipped. Only the one named like the
                    // starting element ends the read.
                    if (reader.Name.Equals(endElementName))
                    {
                        reader.Read();
                        break;
                    }
                    else
                    {
                        reader.Read();
                        continue;
                    }
                }
                else
                {
                    reader.Read();
                }
            }
        }

        /// <summary>
        /// Fills the dictionary from the child elements of the current element. Reading ends at the
        /// end tag at the starting depth, which is also consumed.
        /// </summary>
        public static void Deserialize(XmlReader reader, SerializableDictionary dictionary)
        {
            int endDepth = reader.Depth;
            reader.Read();

            while (!reader.EOF)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string key = reader.Name;
                    object value = null;
                    // A key such as LinesCollection is read as a GeneralDataCollection rooted at
                    // that name and stored under Lines. The collection's RootName keeps the full
                    // name for writing back.
                    if (key.EndsWith("Collection"))
                    {
                        XmlSerializer ser = GetRootSerializer(typeof(GeneralDataCollection), key);
                        value = ser.Deserialize(reader);
                        ((GeneralDataCollection)value).RootName = key;
                        key = key.Substring(0, key.Length - "Collection".Length);
                    }
                    else
                    {
                        // Any other child is stored as its text content under its element name.
                        value = reader.ReadElementContentAsString();
                    }

                    dictionary.Add(key, value);
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    if (endDepth == reader.Depth)
                    {
                        reader.Read();
                        break;
                    }
                    reader.Read();
                }
                else
                {
                    reader.Read();
                }
            }
        }

        /// <summary>
        /// Adds one item per child element of the current element. Each item gets the child's name
        /// as RootName before reading its own content, so that name is already set during ReadXml.
        /// </summary>
        public static void Deserialize<T>(XmlReader reader, SerializableList<T> list)
            where T : class, IUDOElement, new()
        {
            int endDepth = reader.Depth;
            reader.Read();

            while (!reader.EOF)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string rootName = reader.Name;
                    T t = list.Add();
                    t.RootName = rootName;

                    t.ReadXml(reader);
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    if (endDepth == reader.Depth)
                    {
                        reader.Read();
                        break;
                    }
                    reader.Read();
                }
                else
                {
                    reader.Read();
                }
            }
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Writes each user field as an element named by its key, with the value's ToString() as
        /// text. A null collection writes nothing.
        /// </summary>
        public static void Serialize(XmlWriter writer, UserFields value)
        {

            if (value == null)
                return;
            foreach (KeyValuePair<string, object> item in value)
            {
                writer.WriteElementString(item.Key, item.Value.ToString());
            }
        }

        #endregion
    }
}
