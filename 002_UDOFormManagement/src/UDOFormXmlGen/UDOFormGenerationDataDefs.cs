/*
 * Defines the XML-serializable shape of a UDO table definition schema: one main table and any
 * number of child tables, each with field descriptions. UDOFormManager deserializes the schema
 * string of a build event into B1TabDefMetaData. Members marked XmlAttribute map to attributes,
 * and every value, including lengths and flags, stays a string.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using UDOFormManagement.CommonUtility;
using SAPbouiCOM;
using UDOFormManagement.Win32Util;
using System.Windows.Forms;


namespace UDOFormXmlGen
{
    #region Models Define

    public class B1TabDefMetaData
    {
        public B1MainTableMD MainTableMD;
        /// <summary>
        /// XmlSerializer leaves this null when the schema has no child table element, so readers
        /// must check for null.
        /// </summary>
        public B1ChildTableMD[] ChildTableMDs;
    }

    public class B1MainTableMD
    {
        [XmlAttribute]
        public string ObjectType;

        [XmlAttribute]
        public string ObjectName;

        [XmlAttribute]
        public string TableName;
        public FieldMD[] FieldsMD;
    }

    public class B1ChildTableMD
    {
        [XmlAttribute]
        public string ObjectType;

        [XmlAttribute]
        public string TableName;

        [XmlAttribute]
        public string ChildTableDescr;

        [XmlAttribute]
        public string SonName;
        public FieldMD[] FieldsMD;
    }

    public class FieldMD
    {
        [XmlAttribute]
        public string Description;

        [XmlAttribute]
        public string Name;

        [XmlAttribute]
        public string Length;

        [XmlAttribute]
        public string Type;

        [XmlAttribute]
        public string UIType;

        [XmlAttribute]
        public string Editable;

        [XmlAttribute]
        public string Visable;

        [XmlAttribute]
        public string DBOrder;
    }
    #endregion

    
}
