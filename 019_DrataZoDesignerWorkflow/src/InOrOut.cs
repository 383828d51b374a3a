/*
 * Direction flags, In = 1 and Out = 2, combinable as 3.
 */
using System;

namespace DrataZo.Designer.Workflow
{
    [Flags]
    public enum InOrOut
    {
        In = 1,
        Out = 2
    }
}
