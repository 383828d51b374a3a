/*
 * Flags for linking or unlinking, values 1 and 2.
 */
using System;

namespace DrataZo.Designer.Workflow
{
    [Flags]
    public enum LinkOrUnLink
    {
        Link = 1,
        UnLink = 2
    }
}
