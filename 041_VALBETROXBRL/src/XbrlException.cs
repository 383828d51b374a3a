/*
 * Builds XbrlException instances through static factory methods, each of which formats a fixed
 * English message from its arguments and returns the exception for the caller to throw.
 */
using System;
using System.Xml;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Raised when a taxonomy, instance or package cannot be read, resolved or written.
    /// </summary>
    public class XbrlException : Exception
    {
        public XbrlException(string message)
            : base(message)
        {
        }

        public static XbrlException MustProvideTaxonomyManager()
        {
            return new XbrlException("A taxonomy manager must be provided");
        }

        public static XbrlException CannotSetUriObjectWithNull(Uri p_uri)
        {
            // The Uri is printed through its ToString, and a null uri leaves the quotes empty.
            return new XbrlException(string.Format("Cannot set a null object for uri '{0}'", p_uri));
        }

        public static XbrlException FailedToZip(string p_fileName)
        {
            return new XbrlException(string.Format("Failed to zip '{0}'", p_fileName));
        }

        public static XbrlException InvalidXbrlPackageFormat(string p_fileName)
        {
            return new XbrlException(string.Format("'{0}' is not a valid XBRL package", p_fileName));
        }

        public static XbrlException CannotAddNotExistedFileToCache(string p_uri, string p_fileName)
        {
            // The placeholders are swapped against the parameters, so the file name ({1}) comes
            // first in the text and the uri ({0}) second.
            return new XbrlException(string.Format("Cannot add '{1}' for uri '{0}' to the cache: the file does not exist", p_uri, p_fileName));
        }

        public static XbrlException FileNameToParseDoesnotExist(Uri p_uri, string p_fileName)
        {
            // As above, the file name is printed before the uri.
            return new XbrlException(string.Format("File '{1}' to parse for uri '{0}' does not exist", p_uri, p_fileName));
        }

        public static XbrlException FileNotExist(string p_fileName)
        {
            return new XbrlException(string.Format("File '{0}' does not exist", p_fileName));
        }

        public static XbrlException FoundLoopInTree()
        {
            return new XbrlException("Found a loop in the tree");
        }

        public static XbrlException InvalidContainerType(object p_container, params Type[] p_expected)
        {
            // A null container prints as "null". The expected types are joined by name, so
            // typeof(int), typeof(string) gives "expecting Int32 or String".
            return new XbrlException(string.Format("Container type '{0}' is invalid, expecting {1}",
                p_container == null ? "null" : p_container.GetType().Name, string.Join(" or ", Array.ConvertAll(p_expected, x => x.Name))));
        }

        public static XbrlException InvalidDateTimeFormat(string p_str)
        {
            return new XbrlException(string.Format("'{0}' is not a valid date time", p_str));
        }

        public static XbrlException InvalidXmlElement(Type p_type, string p_elementName)
        {
            // The element name ({1}) comes before the type's short name ({0}) in the message.
            return new XbrlException(string.Format("Element '{1}' cannot be read as {0}", p_type.Name, p_elementName));
        }

        public static XbrlException ItemTypeNotFoundInSchema(XmlQualifiedName p_typeName, XbrlSchema p_schema)
        {
            // Both the type name and the schema are printed through their ToString.
            return new XbrlException(string.Format("Item type '{0}' is not found in {1}", p_typeName, p_schema));
        }

        public static XbrlException LabelSourceMustBeSchemaElement(IUri p_source)
        {
            // A null source prints an empty name, since string.Format writes null arguments as
            // empty text.
            return new XbrlException(string.Format("Label source '{0}' must be a schema element", p_source == null ? null : p_source.ResourceUri));
        }

        public static XbrlException LabelTargetMustBeLabelResource(IUri p_target)
        {
            // As above, a null target leaves its name empty.
            return new XbrlException(string.Format("Label target '{0}' must be a label resource", p_target == null ? null : p_target.ResourceUri));
        }

        public static XbrlException NotFoundToResources(XLinkArcType p_arc)
        {
            // The message names the arc by its full name and quotes its from and to labels.
            return new XbrlException(string.Format("Arc '{0}' from '{1}' finds no resource labelled '{2}'", p_arc.FullName, p_arc.FromLabel, p_arc.ToLabel));
        }
    }
}
