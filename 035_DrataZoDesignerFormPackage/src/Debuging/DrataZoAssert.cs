using System.Diagnostics;

namespace DrataZo.Common.Debuging
{
    /// <summary>
    /// Assertions of debug builds.
    /// </summary>
    public static class DrataZoAssert
    {
        [Conditional("DEBUG")]
        public static void IsNotNull(object value)
        {
            Debug.Assert(value != null);
        }
    }
}
