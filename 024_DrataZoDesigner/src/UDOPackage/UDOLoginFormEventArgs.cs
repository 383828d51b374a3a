/*
 * Tells the host which button the login control reported. Cancel sends close true and login false,
 * and a successful login sends the reverse. Both flags can still be changed after construction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DrataZo.Designer.Framework;

namespace DrataZo.Designer.UDOPackage
{
    public class UDOLoginFormEventArgs : EventArgs
    {
        private bool m_isCloseButton;
        private bool m_isLoginButton;
    
        /// <summary>
        /// Parameter order is close first, then login, which callers must follow.
        /// </summary>
        public UDOLoginFormEventArgs(bool closebuttonresult, bool loginbuttonresult)
        {
            this.m_isCloseButton = closebuttonresult;
            this.m_isLoginButton = loginbuttonresult;
        }

        public bool IsCloseButton
        {
            get
            {
                return this.m_isCloseButton;
            }

            set
            {
                this.m_isCloseButton = value;
            }
        }

        public bool IsLoginButton
        {
            get
            {
                return this.m_isLoginButton;
            }

            set
            {
                this.m_isLoginButton = value;
            }
        }       
}
}
