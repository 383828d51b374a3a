/*
 * Priority levels as flags; Low's value 3 equals High combined with Medium.
 */
using System;

namespace DrataZo.Designer.Workflow
{
    [Flags]
    public enum PriorityType
    {
        High = 1,

        Medium = 2,

        Low = 3
        
    }
}
