/*
 * Converts an object graph to bytes and back using reflection and XML. On the way out, each object
 * becomes an element named after its property (or its type name at the root and for list items)
 * with a "type" attribute holding the type's full name. Enums and primitives become text. Types in
 * namespaces starting with "DrataZo" are binary-serialized into a side buffer, and other types
 * recurse through their list items and properties. The result is an 8-byte XML length, the UTF-32
 * XML, then the side buffer. On the way back, the XML is parsed and each element is rebuilt and
 * attached to its parent object. The side buffer is instance state on the shared instance and is
 * reset by each serialization call.
 */
using System;
using System.Xml;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Text;
using System.Globalization;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Core.Model
{
    /// <summary>
    /// Only one instance exists, because the constructor is private and callers go through
    /// Instance.
    /// </summary>
    public class XmlModelConverter
    {
        #region Singleton Alg
        private XmlModelConverter()
        { }

        /// <summary>
        /// Creates the instance on the first read and returns that same object on every later read.
        /// </summary>
        public static XmlModelConverter Instance
        {
            get
            {
                if(m_instance == null)
                {
                    m_instance = new XmlModelConverter();
                }
                return m_instance;
            }
        }
        #endregion

        public bool Object2XmlByte(object obj, out byte[] xmlByte)
        {
            xmlByte = null;

            // The buffer is emptied for each call because the offsets written into the XML count
            // from the start of this buffer.
            if (m_xmlBufferInMemory == null)
            {
                m_xmlBufferInMemory = new List<byte>();
            }
            else
            {
                m_xmlBufferInMemory.Clear();
            }

            XmlDocument xmlDoc = convertObj2Xml(obj);
            if (xmlDoc == null)
            {
                return false;
            }
            MemoryStream ms = new MemoryStream();
            // UTF32Encoding() writes a byte order mark, so the measured length includes it along
            // with the XML text.
            StreamWriter sw = new StreamWriter(ms, new UTF32Encoding());
            xmlDoc.Save(sw);
            sw.Flush();
            // The length is read before Close, because Close disposes the MemoryStream and Length
            // would then throw; ToArray still works afterwards.
            long paramLen = ms.Length;
            sw.Close();

            List<byte> bytelist = new List<byte>();
            // Layout: if the XML takes 400 bytes, bytes 0-7 hold 400 in machine byte order, bytes
            // 8-407 hold the XML, and the side buffer starts at byte 408.
            bytelist.AddRange(BitConverter.GetBytes(paramLen));
            bytelist.AddRange(ms.ToArray());
            bytelist.AddRange(m_xmlBufferInMemory);
            xmlByte = bytelist.ToArray();
            
            return true;
        }

        private XmlDocument convertObj2Xml(object obj)
        {
            if(obj == null)
            {
                return null;
            }

            XmlDocument xmldoc = new XmlDocument();
            
            if (createItemElement(obj, null, xmldoc) == false)
            {
                return null;
            }

            return xmldoc;
        }


        /// <summary>
        /// Builds the element for obj and its children, and attaches it to parentNode only after
        /// every child has succeeded. Any exception, including a type with no namespace, is caught
        /// and turned into false, so a failed element is never attached.
        /// </summary>
        private bool createItemElement(object obj, string name, XmlNode parentNode)
        {
            Type type = obj.GetType();
            if (string.IsNullOrEmpty(name))
            {
                name = type.Name;
            }

            XmlElement curElement;
            // The root is created from the document itself, since an XmlDocument has no
            // OwnerDocument to create elements from.
            if (parentNode is XmlDocument)
            {
                curElement = (parentNode as XmlDocument).CreateElement(name);
            }
            else
            {
                curElement = parentNode.OwnerDocument.CreateElement(name);
            }

            try
            {
                curElement.SetAttribute("type", type.FullName);

                if(type.IsEnum)
                {
                    curElement.InnerText = obj.ToString();
                }
                else if (type.IsPrimitive || type == typeof(string))
                {
                    curElement.InnerText = Convert.ToString(obj, CultureInfo.InvariantCulture);
                }
                else if(type.Namespace.StartsWith("DrataZo"))
                {
                    //Try to Serializable Classes in DrataZo assembie.
                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream ms = new MemoryStream();
                    bf.Serialize(ms, obj);

                    // The element text is this record's offset in the side buffer, and each record
                    // is an 8-byte length followed by the serialized bytes. For example, if the
                    // buffer already holds 50 bytes and serialization yields 200, the text is "50"
                    // and the buffer grows to 258 bytes.
                    long paramLen = ms.Length;
                    curElement.InnerText = m_xmlBufferInMemory.Count.ToString();
                    m_xmlBufferInMemory.AddRange(BitConverter.GetBytes(paramLen));
                    m_xmlBufferInMemory.AddRange(ms.ToArray());
                }
                else
                {
                    // Items are written as child elements named by their type name. A collection
                    // that is not an IList makes the cast throw, so the method returns false.
                    if((type.GetInterface("IList") != null) || (type.GetInterface("ICollection") != null))
                    {
                        int count = ((ICollection)obj).Count; 
                        IList objList = (IList)obj;

                        foreach(object curObj in objList)
                        {
                            if (!createItemElement(curObj, null, curElement))
                            {
                                return false;
                            }
                        }
                        
                    }
                    // Properties are still walked after the items, so a list also contributes
                    // elements for its writable properties, such as Capacity.
                    PropertyInfo[] propInfos = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                    
                    foreach (PropertyInfo prop in propInfos)
                    {
                        if (prop.GetIndexParameters().Length == 0)
                        {
                            // Because && binds tighter than ||, this admits read/write properties,
                            // plus list-typed properties even if they have no setter. Properties
                            // whose value is null are left out entirely.
                            if (prop.CanRead && prop.CanWrite || 
                                prop.PropertyType.GetInterface("IList") != null && prop.PropertyType.GetInterface("ICollection") != null)
                            {
                                object propValue = prop.GetValue(obj, null);
                                if (propValue != null)
                                {
                                    if (!createItemElement(propValue, prop.Name, curElement))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                

                parentNode.AppendChild(curElement);
            }
            catch (Exception e)
            {
                string exx = e.Message; 
                return false;
            }


            return true;
        }

        /// <summary>
        /// The 8-byte length is narrowed to int, and that many bytes are copied from just after the
        /// header. Errors in that step happen outside the try and reach the caller, while parse and
        /// rebuild errors return false.
        /// </summary>
        public bool XmlBytes2Object(Byte[] byteBuffer, out object obj)
        {
            obj = null;
            int xmlLen = (int)BitConverter.ToInt64(byteBuffer, 0);
            byte[] xmlByteBuffer = new byte[xmlLen];
            System.Buffer.BlockCopy(byteBuffer, sizeof(long), xmlByteBuffer, 0, xmlLen);

            MemoryStream ms = new MemoryStream(xmlByteBuffer);
            XmlDocument xmlinfo = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            xmlinfo.XmlResolver = null;
            try
            {
                xmlinfo.Load(ms);
                obj = convertXmlByte2Obj(xmlinfo);
            }
            catch (Exception e)
            {
                string exx = e.Message;
                return false;
            }
            return true;
        }

        private object convertXmlByte2Obj(XmlDocument xmlDoc)
        {
            if (xmlDoc == null)
            {
                return null;
            }
            return createItem(xmlDoc.DocumentElement, null);
        }

        /// <summary>
        /// Type.GetType with a name that is not assembly-qualified only finds types in the calling
        /// assembly or the core library. If the type is not found, the result is null and nothing
        /// is attached to the parent.
        /// </summary>
        private object createItem(XmlNode node, object parentObj)
        {
            string typeName = node.Attributes["type"].Value;
            Type type = Type.GetType(typeName);
            if (type == null)
            {
                return null;
            }
            object curObj = null;
            if (type.IsEnum)
            {
                curObj = Enum.Parse(type, node.InnerText);
            }
            else if (type.IsPrimitive || type == typeof(string))
            {
                curObj = Convert.ChangeType(node.InnerText, type, CultureInfo.InvariantCulture);
            }
            else
            {
                // The instance needs a public parameterless constructor. Each child is built with
                // curObj as its parent so that it attaches itself during the recursion.
                curObj = Activator.CreateInstance(type);
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    createItem(childNode, curObj);
                }
            }

            if(curObj != null)
            {
                if(parentObj != null)
                {
                    // The element name is matched to a property of the parent. A list property is
                    // filled by copying items into the list its getter returns, so a property
                    // without a setter still receives them.
                    string paramName = node.Name;
                    PropertyInfo param = parentObj.GetType().GetProperty(paramName,BindingFlags.Public | BindingFlags.Instance);
                    if(param != null)
                    {
                        if(param.PropertyType.GetInterface("IList") != null
                            &&param.PropertyType.GetInterface("ICollection") != null)
                        {
                            IList ilist = (IList)param.GetValue(parentObj,null);

                            for(int i=0;i<((ICollection)curObj).Count;i++)
                            {
                                ilist.Add(((IList)curObj)[i]);
                            }
                        }
                        else
                        {
                            param.SetValue(parentObj,curObj,null);
                        }
                    }
                    else 
                    {
                        // Item elements are named after their type, so they match no property. For
                        // example, "Int32" elements under a List<int> end up here and are added as
                        // items.
                        if(parentObj.GetType().GetInterface("IList") != null)
                        {
                            ((IList)parentObj).Add(curObj);
                        }
                    }
                }
            }

            return curObj;
        }

        #region Filed
        /// <summary>
        /// The single shared instance, created lazily by Instance.
        /// </summary>
        private static XmlModelConverter m_instance;
        /// <summary>
        /// Side buffer for binary-serialized DrataZo objects. It is created on the first
        /// Object2XmlByte call and cleared on each later one.
        /// </summary>
        private List<byte> m_xmlBufferInMemory;
        #endregion
    }
}
