/*
 * Declares a scroll target's position range, current position, line height, native window handle
 * and a refresh hook.
 */
using System;
using System.Windows.Forms;

namespace B1CustomControl
{
    internal interface IB1ScrollService
    {
        int MaxPos
        {
            get;
        }
        int MinPos
        {
            get;
        }
        int CurrentPos
        {
            get;
        }
        int LineHeight
        {
            get;
        }
        IntPtr TargetHandle
        {
            get;
        }
        void Refresh();
    }
}
