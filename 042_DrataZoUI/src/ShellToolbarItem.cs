using System;
using System.Windows.Forms;
using DrataZo.Interface;

namespace DrataZo.UI
{
    /// <summary>
    /// A toolbar button that invokes its command when clicked and the command can run.
    /// </summary>
    public class ShellToolbarItem : Button
    {
        private IUICommand m_command;

        public ShellToolbarItem()
        {
            this.FlatStyle = FlatStyle.Flat;
        }

        internal IUICommand Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (m_command != null && m_command.CanInvoke(null))
            {
                m_command.Invoke(null);
            }
        }
    }
}
