/*
 * Holds a list of key/value items in the b1 namespace, each with a key, a b1-prefixed type and a
 * default value. The collection itself adds an IsB1DataObject flag that starts false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("items", "b1", "http://www.vendor.example/b1")]
    public class B1KeyValueCollection : List<B1KeyValueItem>, IBusinessElementModel
    {
        public B1KeyValueCollection()
        {
            IsB1DataObject = false;
        }

        [WFXmlAttribute("IsB1DataObject")]
        public bool IsB1DataObject { get; set; }
    }

    [WFXmlNode("item", "b1", "http://www.vendor.example/b1")]
    public class B1KeyValueItem:BusinessElementModel
    {
        public B1KeyValueItem()
        {
            // Goes through the DisplayType setter, so Type starts as "b1:double".
            DisplayType = "double";
        }
        [WFXmlAttribute("key")]
        public string Key { get; set; }
        [WFXmlAttribute("type")]
        public string Type { get; set; }
        /// <summary>
        /// The getter returns the text after the first colon only when Type contains "b1:", so
        /// "b1:string" gives "string" and a Type without that prefix gives an empty string. The
        /// setter always adds the prefix.
        /// </summary>
        public string DisplayType
        {
            get
            {
                string type = string.Empty;
                if (!string.IsNullOrEmpty(Type)&&Type.Contains("b1:"))
                {
                    type = Type.Split(':')[1];
                }
                return type;
            }
            set
            {
                Type = string.Format("b1:{0}", value);
            }
        }
        [WFXmlAttribute("defaultValue")]
        public string Value 
        {
            get
            {
                // Never returns null: a null backing value is replaced by an empty string on first
                // read.
                if (_value == null)
                {
                    _value = "";
                }
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public B1KeyValueItem Copy()
        {
            // Value is read through its getter, so the copy's value is never null; the initializer
            // overwrites the default Type set by the constructor.
            return new B1KeyValueItem() { Key = Key, Type = Type, Value = Value };
        }

        public override string ToString()
        {
            // Falls back to the type name when Key is null or empty.
            return string.IsNullOrEmpty(Key) ? typeof(B1KeyValueItem).Name : Key;
        }

        private string _value;
    }
}
