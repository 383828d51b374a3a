using System.Windows.Forms;
using DrataZo.UI.Drawing;

namespace DrataZo.UI
{
    /// <summary>
    /// Drop-down list of the shell; its items mark themselves active when the mouse enters them,
    /// and the active one is highlighted.
    /// </summary>
    public class ShellContextMenuStrip : ContextMenuStrip
    {
        private ToolStripItem m_activeItem;

        public ToolStripItem ActiveItem
        {
            get { return m_activeItem; }
            set { m_activeItem = value; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (m_activeItem != null)
            {
                e.Graphics.FillRectangle(ClassicRenderBrushes.TabControlHeaderHoverBrush, m_activeItem.Bounds);
            }
        }
    }
}
