/*
 * Uses reflection over the two interop assemblies to build two tables for the script context. The
 * first maps a COM GUID to the concrete classes that implement it, and the second maps each enum
 * member's full name to its integer value. Both are built from one cached type list. Each result
 * is stored in a static field, so later calls return the same instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using SAPbouiCOM;
using SAPbobsCOM;

namespace AlteNix.Util
{
    class BOComTypesLibrary
    {
        private static Dictionary<Guid, List<System.Type>> mDict = null;
        private static Dictionary<string, int> mBOEnums = null;
        private static List<System.Type> mListType = null;

        /// <summary>
        /// Types from both assemblies go into one list, UI types first, and the list is cached
        /// after the first call.
        /// </summary>
        public static List<System.Type> GetListTypes()
        {
            if (mListType != null)
                return mListType;
            Assembly gAsmbly = Assembly.GetAssembly(typeof(SAPbouiCOM.Application));
            System.Type[] gArray = gAsmbly.GetTypes();

            Assembly cAsmbly = Assembly.GetAssembly(typeof(SAPbobsCOM.Company));
            System.Type[] cArray = cAsmbly.GetTypes();
            List<System.Type> lstTypes = new List<Type>();
            lstTypes.AddRange(gArray);
            lstTypes.AddRange(cArray);
            mListType = lstTypes;
            return lstTypes;
        }

        public static Dictionary<Guid, List<System.Type>> GetBOComTypes()
        {
            if (mDict != null) return mDict;

            Dictionary<Guid, List<System.Type>> dict = new Dictionary<Guid, List<System.Type>>();

            foreach (System.Type type in GetListTypes())
            {
                if (type.GUID == Guid.Empty) continue;

                List<System.Type> types = null;
                // Types that report the same GUID share one list.
                if (!dict.TryGetValue(type.GUID, out types))
                {
                    types = new List<System.Type>();
                    dict.Add(type.GUID, types);
                }
                if (!types.Contains(type))
                {
                    types.Add(type);
                }
            }

            foreach (KeyValuePair<Guid, List<System.Type>> kvp in dict)
            {
                List<System.Type> subinterfaces = new List<Type>();
                foreach (System.Type type in kvp.Value)
                {
                    subinterfaces.AddRange(type.GetInterfaces());
                }

                foreach (System.Type type in subinterfaces)
                {
                    List<System.Type> types = null;

                    if (type.GUID == kvp.Key) continue;
                    if (dict.TryGetValue(type.GUID, out types))
                    {
                        foreach (System.Type implementer in kvp.Value)
                        {
                            if (!types.Contains(implementer))
                            {
                                types.Add(implementer);
                            }
                        }
                    }
                }
            }

            // Interfaces are removed only after they have linked the GUIDs, so each list keeps
            // only non-interface types; a GUID that had only interfaces ends with an empty list.
            // The loop walks backwards so RemoveAt does not shift items not yet visited.
            foreach (KeyValuePair<Guid, List<System.Type>> kvp in dict)
            {
                for (int i = kvp.Value.Count - 1; i >= 0; i--)
                {
                    if (kvp.Value[i].IsInterface)
                    {
                        kvp.Value.RemoveAt(i);
                    }
                }
            }

            mDict = dict;
            return mDict;
        }


        /// <summary>
        /// Keys are the enum's full name plus the member name, and values are the members converted
        /// to int. Example: member Y of enum N.E becomes key "N.E.Y".
        /// </summary>
        public static Dictionary<string, int> GetBOEnumTypes()
        {
            if (mBOEnums != null)
                return mBOEnums;
            Dictionary<string, int> dict = new Dictionary<string, int>();
            foreach (Type item in GetListTypes())
            {
                if (item.IsEnum)
                {
                    FieldInfo[] fieldInfos = item.GetFields();
                    for (int j = 0; j < fieldInfos.Length; j++)
                    {
                        // GetFields on an enum also returns the instance field that holds the
                        // underlying value. That field's type is not the enum, so this check keeps
                        // only the named members.
                        if (!fieldInfos[j].FieldType.IsEnum)
                            continue;
                        // InvokeMember with GetField and a null target reads the static member's
                        // value. Dictionary.Add throws if the same key appears twice.
                        dict.Add(item.FullName +"."+fieldInfos[j].Name, (int)item.InvokeMember(fieldInfos[j].Name, System.Reflection.BindingFlags.GetField, null, null, null));
                       
                    }
                }
            }
            
            
            mBOEnums = dict;
            return mBOEnums;
            
        }
    }
}
