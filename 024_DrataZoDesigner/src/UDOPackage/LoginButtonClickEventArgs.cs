/*
 * Event data for CompanyLoginForm.OnLoginButtonClick; the form always creates it with true, and
 * SaveUDOFormToDBCommand saves only when IsLoginButtonClick is true.
 */
using System;

namespace DrataZo.Designer.UDOPackage
{
    public class LoginButtonClickEventArgs : EventArgs
    {
        private bool m_isLoginButtonClick;

        /// <summary>
        /// Get or set if the LoginButton Click.
        /// </summary>
        public bool IsLoginButtonClick
        {
            get 
            {
                return this.m_isLoginButtonClick;
            }
            set 
            {
                this.m_isLoginButtonClick = value;
            }
        }

        public LoginButtonClickEventArgs(bool isLoginButtonClick)
        {
            this.m_isLoginButtonClick = isLoginButtonClick;
        }
    }
}
