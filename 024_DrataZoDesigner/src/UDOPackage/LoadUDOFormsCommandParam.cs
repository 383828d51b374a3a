/*
 * Carries what LoadUDOFormsCommand.Invoke reads: whether a double-clicked UDO is opened (true) or
 * only recorded (false), and the owner window handle, where zero means the active main window.
 */
using System;

namespace DrataZo.Designer.UDOPackage
{
    public class LoadUDOFormsCommandParam
    {
        private bool m_IsToLoadForm;

        private IntPtr m_WinHandle;

        public bool IsToLoadForm
        {
            get 
            {
                return m_IsToLoadForm;
            }
            set 
            {
                m_IsToLoadForm = value;
            }
        
        }

        public IntPtr WinHandle
        {
            get
            {
                return m_WinHandle;
            }
            set
            {
                m_WinHandle = value;
            }

        }
    }
}
