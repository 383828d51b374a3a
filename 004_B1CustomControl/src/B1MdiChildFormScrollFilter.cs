/*
 * Adapts a B1MDIChildForm to IScrollFilter by handing each IsNeedScroll call to the form, which
 * receives the control by reference.
 */
using System.Windows.Forms;

namespace  B1CustomControl
{
    internal class B1MdiChildFormScrollFilter : IScrollFilter
    {
        
        private B1MDIChildForm m_Form;
            
        internal B1MdiChildFormScrollFilter(B1MDIChildForm form)
        {
            this.m_Form = form;
        }

        public bool IsNeedScroll(Control scrollTarget)
        {
            return this.m_Form.IsNeedScroll(ref scrollTarget);
        }

    }
}
