/*
 * Disposes an object when it is not null; null input does nothing.
 */
using System;

namespace B1CustomControl.Resources
{
    internal class DisposeUtility
    {
        internal static void DisposeResource(IDisposable obj)
        {
            if (obj != null)
            {
                obj.Dispose();
            }
        }
    }
}
