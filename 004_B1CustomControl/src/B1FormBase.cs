/*
 * Abstract form base that keeps an active flag for painting and remembers the window state before
 * a maximize or minimize, so that Restore can return to it. Activation always sets the flag and
 * repaints. Deactivation clears the flag only for MDI children or when IsAutoManage is set, and
 * repaints either way.
 */
using System;
using System.Windows.Forms;

namespace B1CustomControl
{
    public abstract class B1FormBase : Form
    {
        /// <summary>
        /// IsAutoManage == true 이면, Caption Bar를 Child의 상태에 맞추어 바꾸지 않음 
        /// </summary>
        bool      m_IsAutoMange  = false;
        bool      m_IsActive     = true;
        FormWindowState m_PrevWindowState;

        public B1FormBase()
        {
            m_IsActive = true;
            m_IsAutoMange = false;
        }
        /// <summary>
        /// Maximize and Minimize both record the current state first. Calling Restore with no
        /// earlier call returns to FormWindowState.Normal, which is the field's default value.
        /// </summary>
        internal virtual void Maximize()
        {
            m_PrevWindowState = WindowState;
            WindowState = FormWindowState.Maximized;
        }
        internal virtual void Minimize()
        {
            m_PrevWindowState = WindowState;
            WindowState = FormWindowState.Minimized;
        }
        internal virtual void Restore()
        {
            WindowState = m_PrevWindowState;
        }
        internal virtual void SetTitleBar()
        {
        }
        protected override void OnLoad(System.EventArgs e)
        {
            // SetTitleBar runs before base.OnLoad, so a subclass's title bar setup is in place
            // before any Load handlers run.
            SetTitleBar();
            base.OnLoad(e);
        }
        protected override void OnActivated(System.EventArgs e)
        {
            m_IsActive = true;
            base.OnActivated(e);
            Invalidate();
        }
        protected override void OnDeactivate(System.EventArgs e)
        {
            if (this.IsMdiChild == true ||
                IsAutoManage == true)
            {
                m_IsActive = false;
            }
            base.OnDeactivate(e);
            Invalidate();
        }
        internal bool IsActive { get { return m_IsActive; } }
        public bool IsAutoManage{internal get{return m_IsAutoMange;}set{m_IsAutoMange = value;}}
        internal FormWindowState PrevWindowState {get {return m_PrevWindowState;}set{ m_PrevWindowState = value;}}

        public virtual  void CloseMe()
        {
            this.Close();
        }
    }

}
