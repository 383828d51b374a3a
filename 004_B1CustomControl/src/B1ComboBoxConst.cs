/*
 * Fixed size constants for combo box drawing: arrow width and height, edit-area height and the
 * default overall height.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;

namespace B1CustomControl
{
    /// <summary>
    /// Constant for B1 combo box
    /// </summary>
    internal class B1ComboBoxConst
    {
        internal const int DefaultArrowWidth = 18;
        internal const int DefaultArrowHeight = 12;
        internal const int DefaultEditHeight = 12;
        internal const int DefaultHeight = 14;
    }
}
