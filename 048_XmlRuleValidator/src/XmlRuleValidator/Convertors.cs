/*
 * Each class converts a value to one target type. When the value is an XPathNodeIterator, the
 * class converts the text that ConvertUtility.GetTextFromNodeIterator takes from it; otherwise it
 * converts the object itself. Float and double use the invariant culture, while int and boolean
 * use the default Convert overloads.
 */
using System;
using System.Xml.XPath;

namespace XmlRuleValidator
{
    public class ConvertToFloat : IConvertor
    {
        #region IConvertor Members

        public object Convert(object obj)
        {
            if (obj is System.Xml.XPath.XPathNodeIterator)
            {
                return System.Convert.ToSingle(ConvertUtility.GetTextFromNodeIterator(obj as System.Xml.XPath.XPathNodeIterator), System.Globalization.CultureInfo.InvariantCulture);
            }
            // The invariant culture makes "3.25" read as 3.25 even where the locale's decimal
            // separator is a comma.
            return System.Convert.ToSingle(obj, System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion
    }

    public class ConvertToDouble : IConvertor
    {
        #region IConvertor Members

        public object Convert(object obj)
        {
            if (obj is System.Xml.XPath.XPathNodeIterator)
            {
                return System.Convert.ToDouble(ConvertUtility.GetTextFromNodeIterator(obj as System.Xml.XPath.XPathNodeIterator), System.Globalization.CultureInfo.InvariantCulture);
            }
            return System.Convert.ToDouble(obj, System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion
    }

    public class ConvertToString : IConvertor
    {
        #region IConvertor Members

        public object Convert(object obj)
        {
            if (obj is System.Xml.XPath.XPathNodeIterator)
            {
                string txt = ConvertUtility.GetTextFromNodeIterator(obj as System.Xml.XPath.XPathNodeIterator);
                return txt;
            }
            return obj.ToString();
        }

        #endregion
    }

    public class ConvertToInt : IConvertor
    {
        #region IConvertor Members

        public object Convert(object obj)
        {
            if (obj is System.Xml.XPath.XPathNodeIterator)
            {
                // Parsing text as an integer accepts only whole numbers, so "12" gives 12 and
                // "12.5" throws FormatException.
                return System.Convert.ToInt32(ConvertUtility.GetTextFromNodeIterator(obj as System.Xml.XPath.XPathNodeIterator));
            }
            // A non-string number is rounded to even, so 2.5 becomes 2 and 3.5 becomes 4.
            return System.Convert.ToInt32(obj);
        }

        #endregion
    }

    public class ConvertToBoolean : IConvertor
    {
        #region IConvertor Members

        public object Convert(object obj)
        {
            if (obj is System.Xml.XPath.XPathNodeIterator)
            {
                // The text must be "true" or "false" in any letter case; "1" or "yes" throws
                // FormatException.
                return System.Convert.ToBoolean(ConvertUtility.GetTextFromNodeIterator(obj as System.Xml.XPath.XPathNodeIterator));
            }
            return System.Convert.ToBoolean(obj);
        }

        #endregion
    }

}
