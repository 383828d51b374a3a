/*
 * Data classes for a table definition: one main table and an array of child tables, each with
 * identity attributes and an array of field descriptions. When written with XmlSerializer, fields
 * marked XmlAttribute become attributes, and the unmarked table and FieldsMD fields become child
 * elements. Every field value, including Editable, Visable and DBOrder, is held as a string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DrataZo.Designer.Framework;

using System.Xml;
using System.Xml.Schema;
using DrataZo.Designer.Core.Config;


namespace DrataZo.Designer.UDOPackage
{
    public class B1TabDefMetaData
    {
        public B1MainTableMD MainTableMD;
         public B1ChildTableMD[] ChildTableMDs;
    }

    public class B1MainTableMD
    {
        [XmlAttribute]
        public String ObjectType;

        [XmlAttribute]
        public String ObjectName;

        [XmlAttribute]
        public String TableName;
         /// <summary>
         /// Not marked XmlAttribute, so it becomes a nested element.
         /// </summary>
         public FieldMD[] FieldsMD;
        
    }
    public class B1ChildTableMD
    {

        [XmlAttribute]
        public String ObjectType;
        
        [XmlAttribute]
        public String TableName;

        [XmlAttribute]
        public String ChildTableDescr;

        [XmlAttribute]
        public String SonName;
        public FieldMD[] FieldsMD;
    }
    public class FieldMD
    {          
        [XmlAttribute]
        public String Description;

        [XmlAttribute]
        public String Name;

        [XmlAttribute]
        public String UIType;        
        
        [XmlAttribute]
        public String Editable;
        
        [XmlAttribute]
        public String Visable;
        
        [XmlAttribute]
        public String DBOrder;
    }
}
