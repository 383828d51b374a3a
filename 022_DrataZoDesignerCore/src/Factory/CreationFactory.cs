/*
 * Creates instances of any type by reflection and casts them to T. The type comes from a Type
 * object, from a type name resolved through Type.GetType, or from a type name inside an assembly
 * loaded through DrataZoAssemblyLoader. Every overload is static, so callers use
 * CreationFactory<T>.Create and never need a factory instance. The string-only overloads forward
 * to the Type overloads. The assembly-name overloads fall back to Type.GetType when the assembly
 * name is null or empty.
 */
using System;
using DrataZo.Common.AssemblyManager;

namespace DrataZo.Designer.Core.Factory
{
    /// <summary>
    /// When subclass implements of this abstract class, 
    /// it should be have a static factory object.
    /// So we cannot declare it to virtual.
    /// </summary>
    /// <typeparam name="T">The type of class what create for.</typeparam>
    public abstract class CreationFactory<T>
    {
        #region Constructor
        public static T Create(Type type)
        {
            // Uses the public parameterless constructor; a created object that is not a T makes
            // the cast throw InvalidCastException.
            return (T)Activator.CreateInstance(type);
        }

        public static T Create(string type)
        {
            // Type.GetType returns null for a name it cannot resolve, and Activator.CreateInstance
            // then throws ArgumentNullException.
            return CreationFactory<T>.Create(Type.GetType(type));
        }

        public static T Create(Type type, object[] param)
        {
            // Activator picks the constructor whose parameter list matches the types in param.
            return (T)Activator.CreateInstance(type, param);
        }

        public static T Create(string type, object[] param)
        {
            return CreationFactory<T>.Create(Type.GetType(type), param);
        }

        public static T Create(string assemblyName, string type)
        {
            if (string.IsNullOrEmpty(assemblyName))
            {
                if (string.IsNullOrEmpty(type))
                {
                    // With no assembly and no type name, the result is default(T), which is null
                    // for the reference types used here.
                    return default(T);
                }
                else
                    return (T)Activator.CreateInstance(Type.GetType(type));
            }
            else
            {
                AssemblyProxy assembly = DrataZoAssemblyLoader.LoadFrom(assemblyName);
                // The type name is resolved inside the loaded assembly rather than through
                // Type.GetType.
                return (T)assembly.CreateInstance(type, System.Reflection.BindingFlags.Default, null, null, null, null);
            }   
        }

        public static T Create(string assemblyName, string type ,params object[] param)
        {
            if (string.IsNullOrEmpty(assemblyName))
            {
                if (string.IsNullOrEmpty(type))
                {
                    return default(T);
                }
                else
                    return (T)Activator.CreateInstance(Type.GetType(type), param);
            }
            else
            {
                AssemblyProxy assembly = DrataZoAssemblyLoader.LoadFrom(assemblyName);
                return (T)assembly.CreateInstance(type, System.Reflection.BindingFlags.Default, null, param, null, null);
            } 
        }
        #endregion
    }
}
