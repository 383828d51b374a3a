/*
 * Keeps one window handle for the whole process in a singleton that is created on first access.
 * ActiveMainWindow starts as IntPtr.Zero and SetActiveWindow replaces it.
 */
using System;

namespace GALTEREL.Windows.InteropService
{
    public class GlobalEnv
    {

        #region instance

        private static GlobalEnv m_instance;

        private IntPtr m_activeMainWindow;

        private GlobalEnv()
        {
            m_activeMainWindow = IntPtr.Zero;
        }

        public static GlobalEnv Instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new GlobalEnv();
                return m_instance;
            }
        }
        #endregion

        public IntPtr ActiveMainWindow
        {
            get { return m_activeMainWindow; }
        }


        public void SetActiveWindow(IntPtr intPtr)
        {
            // This writes through m_instance. That works because the constructor is private, so
            // the only way to get an object is through Instance, which has already set m_instance.
            m_instance.m_activeMainWindow = intPtr;
        }
    }
}
