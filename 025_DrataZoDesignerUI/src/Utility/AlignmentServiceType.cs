/*
 * Kinds of alignment service; Count equals the number of kinds declared before it, which is three.
 */
using System.Windows.Forms;

namespace DrataZo.Designer.UI.Utility
{
    internal enum AlignmentServiceType
    {
        OnRelocation,
        OnResize,
        OnCreate,
        Count
    }
}
