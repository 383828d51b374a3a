/*
 * Adapts a WinForms TabControl to IB1ItemsControlLayoutProvider by reading its bounds, tab count,
 * selected index, header rectangles and page texts live on each call, so nothing is cached.
 */
using System.Windows.Forms;
using System.Drawing;

namespace B1CustomControl.Layout
{
    class B1TabControlLayoutProvider : IB1ItemsControlLayoutProvider
    {
        TabControl m_tabControl;
        internal B1TabControlLayoutProvider(TabControl tabControl)
        {
            m_tabControl = tabControl;
        }
        #region IB1ItemsControlLayoutProvider Members

        public int X
        {
            get { return m_tabControl.Left; }
        }

        public int Y
        {
            get { return m_tabControl.Top; }
        }

        public int Width
        {
            get { return m_tabControl.Width; }
        }

        public int Height
        {
            get { return m_tabControl.Height; }
        }

        public int ItemCount
        {
            get { return m_tabControl.TabCount; }
        }

        public int CurrentItemIndex
        {
            // SelectedIndex is -1 when no tab is selected, so check it before using it as an
            // index.
            get { return m_tabControl.SelectedIndex; }
        }

        public Rectangle GetItemHeaderRect(int index)
        {
            // The index must lie in 0..ItemCount-1; GetTabRect throws otherwise.
            return m_tabControl.GetTabRect(index);
        }

        public string GetItemHeaderText(int index)
        {
            // The TabPages indexer likewise throws for an index outside 0..ItemCount-1.
            return m_tabControl.TabPages[index].Text;
        }
        #endregion
    }
}
