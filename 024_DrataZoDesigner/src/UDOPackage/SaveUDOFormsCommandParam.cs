/*
 * Carries what SaveUDOFormToDBCommand.Invoke needs: the form's b1f XML, whose FormType must start
 * with UDO_FT_, and the owner window handle, where zero means the active main window.
 */
using System;

namespace DrataZo.Designer.UDOPackage
{
    public class SaveUDOFormsCommandParam
    {
        private string m_UdoB1fFileContent;

        private IntPtr m_WinHandle;

        public string UdoB1fFileContent
        { 
            get 
            {
                return m_UdoB1fFileContent;
            }
            set 
            { 
                m_UdoB1fFileContent = value;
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
