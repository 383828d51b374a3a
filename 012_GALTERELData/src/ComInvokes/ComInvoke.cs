/*
 * Reaches members of an object by name at run time through Type.InvokeMember on its runtime type,
 * so callers can write, read or call members of objects whose type is unknown at compile time. Put
 * writes a field or property, Get reads one and Call invokes a method, and Get and Call are
 * extension methods. A null object is skipped: Put does nothing and the others return null.
 */
using System;

namespace GALTEREL.Data.ComInvokes
{
    public static class ComInvoke
    {
        /// <summary>
        /// 【往各种对象的属性进行设值】
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="propertyName">属性名称</param>
        /// <param name="propertyValue">属性值</param>
        public static void Put(object obj, string propertyName, params object[] propertyValue)
        {
            if (obj == null)
            {
                return;
            }
            // For an indexed property, propertyValue holds the index values followed by the value
            // to store.
            obj.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.SetProperty, null, obj, propertyValue);
        }
        /// <summary>
        /// 【获取对象的属性值】
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="propertyName">属性名称</param>
        /// <returns></returns>
        public static object Get(this object obj, string propertyName)
        {
            if (obj == null)
            {
                return null;
            }
            return obj.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.GetProperty, null, obj, null);
        }
        /// <summary>
        /// 【调用类的方法】
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="methodName">方法名称</param>
        /// <param name="methodValue">方法参数</param>
        /// <returns>方法的返回值</returns>
        public static object Call(this object obj, string methodName, params object[] methodValue)
        {
            if (obj == null)
            {
                return null;
            }
            object val = obj.GetType().InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, obj, methodValue);
            // The converted number is discarded. A result that converts to Int32, or that throws
            // InvalidCastException or FormatException (for example "abc"), comes back unchanged,
            // while any other exception, such as OverflowException for 3e10, is rethrown.
            try
            {
                System.Convert.ToInt32(val);
            }
            catch (Exception ex)
            {
                if (ex is System.InvalidCastException || ex is System.FormatException)
                {
                    return val;
                }
                throw;
            }
            return val;
        }
    }
}
