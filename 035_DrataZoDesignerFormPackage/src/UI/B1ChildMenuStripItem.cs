/*
 * A menu item that, when clicked, first runs the invokable target it was built with (if any) and
 * then lets the base class raise the Click event.
 */
using System;
using System.Windows.Forms;
namespace DrataZo.Designer.FormPackage.UI
{
    public class B1ChildMenuStripItem : ToolStripMenuItem
    {
        private IInvokableTarget m_ItemInvoker;

        public B1ChildMenuStripItem(IInvokableTarget itemInvoker)
        {
            m_ItemInvoker = itemInvoker;
        }

        protected override void OnClick(EventArgs e)
        {
            if (m_ItemInvoker != null)
            {
                m_ItemInvoker.Invoke();
            }
            base.OnClick(e);
        }
    }
}
