/*
 * A plain control that only turns on double buffering, to reduce flicker when it repaints.
 */
#region Using Directives

using System.Windows.Forms;

#endregion Using Directives

namespace DrataZo.Designer.WinFormShell.Layout
{
    class LayoutDockingPanel : Control
    {
        public LayoutDockingPanel()
            : base()
        {
            this.DoubleBuffered = true;
        }
    }
}
