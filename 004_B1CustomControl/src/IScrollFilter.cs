/*
 * Declares one test that takes a control and returns a yes/no answer.
 */
using System.Windows.Forms;

namespace B1CustomControl
{
    internal interface IScrollFilter
    {
        bool IsNeedScroll(Control scrollTarget);
    }
}
