// Stand-in for the landscape server's OData client library: a value read from an answer.
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace ODataClient
{
    /// <summary>
    /// An XML element of an OData answer: a primitive value, an object whose properties are its
    /// child elements, or a collection whose items are its "element" children.
    /// </summary>
    public class ODataObject
    {
        private readonly XmlElement element;

        internal ODataObject(XmlElement element)
        {
            this.element = element;
        }

        public int Count()
        {
            return Items().Count;
        }

        public ODataObject Get(int index)
        {
            return new ODataObject(Items()[index]);
        }

        public ODataObject GetProperty(string name)
        {
            if (element != null)
            {
                foreach (XmlNode child in element.ChildNodes)
                {
                    if (child is XmlElement && child.LocalName == name)
                    {
                        return new ODataObject((XmlElement)child);
                    }
                }
            }
            throw new ODataException("The answer has no property " + name, 0);
        }

        public int ToInt()
        {
            return int.Parse(ToString(), CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return element == null ? string.Empty : element.InnerText;
        }

        private List<XmlElement> Items()
        {
            List<XmlElement> items = new List<XmlElement>();
            if (element != null)
            {
                foreach (XmlNode child in element.ChildNodes)
                {
                    if (child is XmlElement && child.LocalName == "element")
                    {
                        items.Add((XmlElement)child);
                    }
                }
            }
            return items;
        }
    }
}
