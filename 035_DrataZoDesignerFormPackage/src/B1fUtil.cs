/*
 * Converts form XML between the SRF and B1F formats by passing strings through transformer
 * objects, and stamps a form category type into B1F XML. Each conversion sets the input string,
 * runs Transform, then reads the output.
 */
using System.Xml;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.FormPackage.Enum;
using DrataZo.Designer.Framework.Controller;

namespace DrataZo.Designer.FormPackage
{
    public static class B1fUtil
    {
        public static string SRF2B1FString(string srfString)
        {
            SRF2B1S s = new SRF2B1S();
            s.XmlInputString = srfString;
            // Transform must run after XmlInputString is set, or XmlOutputString holds nothing
            // from it.
            s.Transform();
            return s.XmlOutputString;
        }

        public static string B1F2SRFString(string b1fString)
        {
            B1S2SRF b = new B1S2SRF();
            b.XmlInputString = b1fString;
            b.Transform();
            return b.XmlOutputString;
        }

        public static void AddFormCategoryIntoB1f(ref string b1fStr,string b1FormType)
        {
            XmlDocument b1fDoc = new XmlDocument();
            // Clearing the resolver stops external resources from being fetched while loading.
            b1fDoc.XmlResolver = null;
            b1fDoc.LoadXml(b1fStr);
            // The path is relative to the document, so it only matches under a root named form. If
            // nothing matches, a new element is appended to whatever the root is.
            XmlElement formCatXmlNode = b1fDoc.SelectSingleNode("form/FormCategory") as XmlElement;
            if (formCatXmlNode == null)
            {
                formCatXmlNode = b1fDoc.CreateElement("FormCategory");
                XmlAttribute attr = b1fDoc.CreateAttribute("type");
                formCatXmlNode.Attributes.Append(attr);
                b1fDoc.DocumentElement.AppendChild(formCatXmlNode);
            }
            formCatXmlNode.SetAttribute("type", b1FormType);
            // The whole document is serialized back into the caller's string.
            b1fStr = b1fDoc.InnerXml;
        }
     }
}
