/*
 * Lists the kinds of workflow diagram element the designer distinguishes, from data elements and
 * associations to events, flows and user tasks.
 */
using System;

namespace DrataZo.Designer.Workflow
{
    [Flags]
    public enum DesignerObject
    {
        DataElement,
        DataInputAssociation,
        DataOutputAssociation,
        EndEvent,
        SequenceFlow,
        StartEvent,
        UserTask
    }
}
