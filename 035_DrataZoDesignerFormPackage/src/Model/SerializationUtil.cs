/*
 * Collects and caches every instance field of a type and of all its base types, public or not, for
 * use by reflection-based model handling. The public overload looks the type up in a lazily
 * created dictionary. On a miss it fills a list through the private recursive walk and stores the
 * result as an array, so later calls for the same type return that same array instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DrataZo.Designer.FormPackage.Model
{
    static class SerializationUtil
    {
        private static Dictionary<Type, FieldInfo[]> m_cachedFieldInfos;

        internal static FieldInfo[] FindFields(Type t)
        {
            if (m_cachedFieldInfos == null)
            {
                m_cachedFieldInfos = new Dictionary<Type, FieldInfo[]>();
            }

            FieldInfo[] fields = null;
            if (!m_cachedFieldInfos.TryGetValue(t, out fields))
            {
                List<FieldInfo> fis = new List<FieldInfo>();
                FindFields(fis, t);
                fields = fis.ToArray();
                m_cachedFieldInfos.Add(t, fields);
            }

            return fields; 
        }

        /// <summary>
        /// GetFields on a derived type leaves out private base fields but repeats inherited
        /// non-private ones. The walk therefore keeps only fields declared by t, then recurses into
        /// BaseType, so derived fields come first. It ends at object, whose BaseType is null.
        /// </summary>
        private static void FindFields(ICollection<FieldInfo> fields, Type t)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (FieldInfo field in t.GetFields(flags))
            {
                if (field.DeclaringType == t)
                {
                    fields.Add(field);
                }
            }

            Type baseType = t.BaseType;
            if (baseType != null)
            {
                FindFields(fields, baseType);
                return;
            }
        }
    }
}
