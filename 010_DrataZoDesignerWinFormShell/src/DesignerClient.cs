/*
 * The client-area region is a LayoutClientUI exposed through IUIShellRegion so the shell can size
 * it. Bound and size changes set the control's bounds and then resize the docked layout. Location
 * changes ignore their coordinates and only refresh region locations. InitBound sets the bounds
 * and then builds the start page.
 */
using DrataZo.Designer.WinFormShell.Layout;
using DrataZo.Interface;
using DrataZo.Designer.UI;
using System.Windows.Forms;

namespace DrataZo.Designer.WinFormShell
{
    class DesignerClient : LayoutClientUI,IUIShellRegion
    {
        private IUIShell m_mainUI;

        public DesignerClient(IUIShell mainUI)
        {
            m_mainUI = mainUI;
        }

        public void SetBound(int x, int y, int width, int height)
        {
            this.SetBounds(x, y, width, height, BoundsSpecified.All);
            this.ResizeUI();
        }

        public void SetSize(int width, int height)
        {
            this.SetBounds(0, 0, width, height, BoundsSpecified.Size);
            this.ResizeUI();
        }

        public void SetLocation(int x, int y)
        { 
           this.UpdateUILocation();
        }

        public void InitBound(int x, int y, int width, int height)
        {
            this.SetBounds(x, y, width, height, BoundsSpecified.All);
            OnInitUI();
        }
    }
}
