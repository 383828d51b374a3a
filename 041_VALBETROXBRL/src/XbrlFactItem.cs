using System;
using System.Collections.Generic;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// A base class to represent fact in xbrl isntance
    /// </summary>
    public class XbrlFactType : IUri
    {
        /// <summary>
        /// The id of fact item
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Needed for IUri Interface
        /// </summary>
        public Uri ResourceUri
        {
            // Builds the fact's uri from the schema element's container uri plus its id as the
            // fragment; throws when SchemaElement is unset.
            get
            {
                return UriHelper.newUriWithFragment(SchemaElement.ContainerUri, SchemaElement.SchemaElement.Id);
            }

        }

        /// <summary>
        /// The xbrl schema element
        /// </summary>
        public XbrlSchemaElement SchemaElement { get; set; }

    }

    /// <summary>
    /// A class to represent item fact type in xbrl instance
    /// </summary>
    public class ItemFactType : XbrlFactType
    {
        /// <summary>
        /// Name of the item
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Reference to context id
        /// </summary>
        public string ContextRef { get; set; }

        /// <summary>
        /// Reference to unit id
        /// </summary>
        public string UnitRef { get; set; }

        List<XbrlAttribute> m_otherAttributes = new List<XbrlAttribute>();
        public List<XbrlAttribute> OtherAttributes
        {

            get { return m_otherAttributes; }
            // Setting copies the given items into the existing list rather than replacing it, so
            // earlier references to the list see the new content.
            set
            {
                m_otherAttributes.Clear();
                m_otherAttributes.AddRange(value);
            }
        }

        /// <summary>
        /// Item value
        /// </summary>
        public string Value { get; set; }

    }

    /// <summary>
    /// A fact type of tuples
    /// </summary>
    public class TupleFactType : XbrlFactType
    {
        /// <summary>
        /// A list of child to this tuple
        /// </summary>
        public List<XbrlFactType> Children
        {
            get { return m_children; }
        }
        List<XbrlFactType> m_children = new List<XbrlFactType>();
    }
}
