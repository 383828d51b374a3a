/*
 * Sizing and positioning calls on this caption-bar region do nothing. Only InitBound acts: it
 * fetches the presenter registered as "CaptionbarType" and, if it is a
 * CaptionViewContainerPresenter, lays it out against the main UI. The bounds passed to InitBound
 * are ignored.
 */
using DrataZo.Interface;
using System.Windows.Forms;
using DrataZo.Designer.Resource;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.UI;

namespace DrataZo.Designer.WinFormShell
{
    class CaptionBarRegion : IUIShellRegion
    {
        private IUIShell m_mainUI;

        public CaptionBarRegion(IUIShell mainUI)
        {
            m_mainUI = mainUI;
        }

        public void SetBound(int x, int y, int width, int height)
        {
        }

        public void SetSize(int width, int height)
        {
        }

        public void SetLocation(int x, int y)
        {
        }

        public void InitBound(int x, int y, int width, int height)
        {
            CaptionViewContainerPresenter captionbarPresenter = DesignerEnvironment.Instance.GetViewContainerPresenter("CaptionbarType") as CaptionViewContainerPresenter;
            if(captionbarPresenter != null)
            {
                // The main UI is handed over as a Control; the "as" cast gives null if it is not
                // one.
                captionbarPresenter.InitLayout(m_mainUI as Control);
            }
        }
    }
}
