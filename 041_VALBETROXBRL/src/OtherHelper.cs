using System;
using System.Collections.Generic;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Some extension methods.
    /// </summary>
    public static class OtherHelper
    {
        /// <summary>
        /// An extension method for generic class IEnumerable.
        /// <para>Test the sequence such that there is at least one item satisfy the predicate.</para>
        /// </summary>
        /// <typeparam name="T">Item type</typeparam>
        /// <param name="source">Source collection</param>
        /// <param name="predicate">Predicate</param>
        /// <returns>Flag indicates the successful test.</returns>
        public static bool Contains<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            // This returns true on the first match and stops enumerating; an empty sequence gives
            // false.
            foreach (T item in source)
            {
                if (predicate(item)) 
                    return true;
            }
            return false;
        }
    }
}
