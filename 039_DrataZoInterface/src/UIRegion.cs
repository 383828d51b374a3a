/*
 * Contracts for the main window shell, which hands out screen regions by type and raises layout
 * and shutdown events. The file also holds the enum naming those regions and the event argument
 * types.
 */
using System;
using DrataZo.Interface.Config;

namespace DrataZo.Interface
{
    public delegate void UIShellInitLayoutEventHandler(UIShellInitLayoutEventArgs eventArgs);

    public delegate void UIShellShutDownEventHandler(UIShellShutDownEventArgs eventArgs);

    public interface IUIShell
    {
        IUIShellRegion GetUIRegion(UIRegionEnum uiRegionType);
        void RegisterRegion(UIRegionEnum uiRegionType,IUIShellRegion region);

        event UIShellInitLayoutEventHandler ShellLayoutInitialized;

        event UIShellShutDownEventHandler ShellShutDown;
    }

    public interface IUIShellRegion
    {
        void InitBound(int x, int y, int width, int height);
        void SetBound(int x, int y, int width, int height);
        void SetSize(int width, int height);
        void SetLocation(int x, int y);
    }

    public enum UIRegionEnum
    {
        Captionbar,
        Client,
        Statusbar,
        /// <summary>
        /// Names the frame and the add-in shells use for the same slots.
        /// </summary>
        CaptionBarRegion = Captionbar,
        /// <summary>
        /// Aliases share the underlying value of their target, so Body and CaptionBarRegion compare
        /// equal to Captionbar, and Content and ClientRegion compare equal to Client. Lookups keyed
        /// by the enum treat each group as one slot.
        /// </summary>
        Body = Captionbar,
        ClientRegion = Client,
        Content = Client
    }

    public class UIShellInitLayoutEventArgs : EventArgs
    {
        public UIShellInitLayoutEventArgs(IUIShell mainUI)
        {
            m_mainUI = mainUI;
        }
        
        private IUIShell m_mainUI;

        public IUIShell MainUI
        {
            get { return m_mainUI; }
        }
    }

    public class UIShellShutDownEventArgs : EventArgs
    {
        public UIShellShutDownEventArgs()
        {
            // Starts false and stays false unless a handler sets it.
            m_isHandled = false;
        }
        private bool m_isHandled;

        public bool IsHandled
        {
            get { return m_isHandled; }
            set { m_isHandled = value; }
        }
        
    }
}
