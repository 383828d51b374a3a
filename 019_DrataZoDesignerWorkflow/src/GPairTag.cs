/*
 * Pair tags as flags; Flow's value 3 equals StartElement combined with EndElement.
 */
using System;

namespace DrataZo.Designer.Workflow
{
    [Flags]
    public enum GPairTag
    {
        StartElement = 1,
        EndElement = 2,
        Flow = 3,
        NotDefined = 4
    }
}
