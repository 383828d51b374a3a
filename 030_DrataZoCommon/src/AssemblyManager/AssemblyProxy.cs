/*
 * Holds one Assembly and creates instances of its types from a type name, either through the
 * type's public parameterless constructor or with given binding flags, arguments and culture.
 */
namespace DrataZo.Common.AssemblyManager
{
    using System.Globalization;
    using System.Reflection;

    /// <summary>
    /// A loaded assembly, from which types are created by name.
    /// </summary>
    public class AssemblyProxy
    {
        private Assembly m_assembly;

        public AssemblyProxy(Assembly assembly)
        {
            m_assembly = assembly;
        }

        public object CreateInstance(string typeName)
        {
            // Assembly.CreateInstance returns null when the assembly has no type of that name.
            return m_assembly.CreateInstance(typeName);
        }

        public object CreateInstance(string typeName, BindingFlags bindingAttr, Binder binder, object[] args, CultureInfo culture, object[] activationAttributes)
        {
            // ignoreCase is false, so the type name must match in case.
            return m_assembly.CreateInstance(typeName, false, bindingAttr, binder, args, culture, activationAttributes);
        }
    }
}
