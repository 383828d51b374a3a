/*
 * A WinForms menu item that, after normal click handling, invokes its assigned IUICommand with a
 * null argument. When no command is assigned, a click only raises the usual Click event.
 */
using System;


namespace DrataZo.Designer.UI
{
    using System.Windows.Forms;
    using DrataZo.Interface;

    public class MenuItem4Command2 : MenuItem
    {
        private IUICommand m_UICmd;

        public MenuItem4Command2()
        {
        }

        public MenuItem4Command2(string strText)
        {
            this.Text = strText;
        }


        public IUICommand UICommand
        {
            get
            {
                return m_UICmd;
            }
            set
            {
                m_UICmd = value;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // The base handler runs first, so Click subscribers execute before the command is
            // invoked.
            base.OnClick(e);
            if (UICommand != null)
            {
                UICommand.Invoke(null);
            }
        }
    }
}
