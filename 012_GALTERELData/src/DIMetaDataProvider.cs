using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using GALTEREL.Data.ComInvokes;
using GALTEREL.Data.DI;

namespace GALTEREL.Data
{
    /// <summary>
    /// Business object metadata for the workflow editors, read once and kept until ClearCache.
    /// The DI API objects are the members of its BoObjectTypes: "oOrders" is the object "Orders",
    /// whose key is the member's value. Their properties are those of the interop type the company
    /// hands out for them, plus their user-defined fields. The UDOs of the logged-in company are
    /// keyed by their code; their properties are the user-defined fields of their main table.
    /// </summary>
    public static class DIMetaDataProvider
    {
        /// <summary>
        /// UDO kinds, numbered as the company's OUDO table stores them.
        /// </summary>
        public enum UDOType
        {
            MasterData = 1,
            Document = 3
        }

        /// <summary>
        /// True once the UDOs of the current company are read.
        /// </summary>
        public static bool hasListUDO = false;

        private static Assembly m_interop;
        private static Type m_objectTypes;
        private static Dictionary<string, UDOType> m_udoTypes = new Dictionary<string, UDOType>();
        private static Dictionary<string, Type> m_interfaces = new Dictionary<string, Type>();
        private static Dictionary<string, List<string>> m_userFields = new Dictionary<string, List<string>>();

        /// <summary>
        /// Forgets what was read from the company. The interop types stay loaded for the process.
        /// </summary>
        public static void ClearCache()
        {
            hasListUDO = false;
            m_udoTypes.Clear();
            m_interfaces.Clear();
            m_userFields.Clear();
        }

        public static IEnumerable<string> GetDataObjects()
        {
            LoadUDOs();
            return Enum.GetNames(ObjectTypes).Select(name => name.Substring(1)).Concat(m_udoTypes.Keys);
        }

        public static bool IsDIObject(string businessObject)
        {
            return businessObject != null && Enum.IsDefined(ObjectTypes, "o" + businessObject);
        }

        public static bool IsUDOObject(string businessObject)
        {
            LoadUDOs();
            return businessObject != null && m_udoTypes.ContainsKey(businessObject);
        }

        public static UDOType getUDOType(string businessObject)
        {
            LoadUDOs();
            return m_udoTypes[businessObject];
        }

        /// <summary>
        /// The object type key stored as ObjType: the BoObjectTypes value of a DI object, the code
        /// of anything else.
        /// </summary>
        public static string GetDataObjectKey(string businessObject)
        {
            if (IsDIObject(businessObject))
            {
                return Convert.ToInt32(Enum.Parse(ObjectTypes, "o" + businessObject)).ToString();
            }
            return businessObject;
        }

        public static string GetDataObjectName(string key)
        {
            int value;
            if (int.TryParse(key, out value) && Enum.IsDefined(ObjectTypes, value))
            {
                return Enum.GetName(ObjectTypes, value).Substring(1);
            }
            return key;
        }

        public static IEnumerable<string> GetProperties(string businessObject)
        {
            if (IsUDOObject(businessObject))
            {
                return m_userFields[businessObject];
            }
            return PropertiesOf(InterfaceOf(businessObject)).Select(property => property.Name).Concat(m_userFields[businessObject]);
        }

        public static bool IsUDF(string businessObject, string propertyName)
        {
            if (!IsUDOObject(businessObject))
            {
                InterfaceOf(businessObject);
            }
            return m_userFields[businessObject].Contains(propertyName);
        }

        /// <summary>
        /// For "object|property" whose property is an enumeration: the names of the enumeration
        /// type's fields, each followed by '|'. Null for any other property.
        /// </summary>
        public static string GetEnumList(string objectAndProperty)
        {
            string[] parts = objectAndProperty.Split('|');
            if (!IsDIObject(parts[0]))
            {
                return null;
            }
            PropertyInfo property = PropertiesOf(InterfaceOf(parts[0])).FirstOrDefault(p => p.Name == parts[1]);
            if (property == null || !property.PropertyType.IsEnum)
            {
                return null;
            }
            string list = string.Empty;
            foreach (FieldInfo field in property.PropertyType.GetFields())
            {
                list += field.Name + "|";
            }
            return list;
        }

        private static Type ObjectTypes
        {
            get
            {
                if (m_objectTypes == null)
                {
                    m_interop = ObjectList.Load();
                    m_objectTypes = m_interop.GetType("SAPbobsCOM.BoObjectTypes", true);
                }
                return m_objectTypes;
            }
        }

        private static object Company
        {
            get { return CompanyLoginForm.CurrentDIConnection.Company; }
        }

        /// <summary>
        /// An interop interface declares only its own members, so those it inherits are added.
        /// </summary>
        private static IEnumerable<PropertyInfo> PropertiesOf(Type type)
        {
            return type.GetProperties().Concat(type.GetInterfaces().SelectMany(i => i.GetProperties()));
        }

        /// <summary>
        /// Asks the company for an instance of the DI object, takes the interop type of its type
        /// name and the names of its user-defined fields.
        /// </summary>
        private static Type InterfaceOf(string businessObject)
        {
            Type type;
            if (!m_interfaces.TryGetValue(businessObject, out type))
            {
                object instance = Company.Call("GetBusinessObject", GetDataObjectKey(businessObject));
                type = m_interop.GetType("SAPbobsCOM." + Information.TypeName(instance), true);

                List<string> userFields = new List<string>();
                object fields = instance.Get("UserFields").Get("Fields");
                int count = Convert.ToInt32(fields.Get("Count"));
                for (int i = 0; i < count; i++)
                {
                    userFields.Add(Convert.ToString(fields.Call("Item", i).Get("Name")));
                }
                Marshal.ReleaseComObject(instance);

                m_userFields[businessObject] = userFields;
                m_interfaces[businessObject] = type;
            }
            return type;
        }

        /// <summary>
        /// Reads the company's UDOs (OUDO) and the user-defined fields of their tables (CUFD, whose
        /// user tables are named '@' and the UDO's table name).
        /// </summary>
        private static void LoadUDOs()
        {
            if (hasListUDO)
            {
                return;
            }
            m_udoTypes.Clear();
            bool hana = DIConnection.DBType == SQLHana.isHANA;
            Dictionary<string, string> udoOfTable = new Dictionary<string, string>();
            object recordset = Company.Call("GetBusinessObject", "300");

            recordset.Call("DoQuery", hana ? "select \"Code\", \"TableName\", \"Type\" from \"OUDO\"" : "select Code, TableName, Type from OUDO");
            while (!Convert.ToBoolean(recordset.Get("EOF")))
            {
                object fields = recordset.Get("Fields");
                string code = Convert.ToString(fields.Call("Item", 0).Get("Value"));
                udoOfTable["@" + Convert.ToString(fields.Call("Item", 1).Get("Value"))] = code;
                m_udoTypes[code] = (UDOType)Convert.ToInt32(fields.Call("Item", 2).Get("Value"));
                m_userFields[code] = new List<string>();
                recordset.Call("MoveNext");
            }

            recordset.Call("DoQuery", hana ? "select \"TableID\", \"AliasID\" from \"CUFD\" where \"TableID\" like '@%'" : "select TableID, AliasID from CUFD where TableID like '@%'");
            while (!Convert.ToBoolean(recordset.Get("EOF")))
            {
                object fields = recordset.Get("Fields");
                string code;
                if (udoOfTable.TryGetValue(Convert.ToString(fields.Call("Item", 0).Get("Value")), out code))
                {
                    m_userFields[code].Add("U_" + Convert.ToString(fields.Call("Item", 1).Get("Value")));
                }
                recordset.Call("MoveNext");
            }
            Marshal.ReleaseComObject(recordset);
            hasListUDO = true;
        }
    }
}
