/*
 * Value triple of string IDs: incoming, outgoing and link model.
 */
using System;

namespace DrataZo.Designer.Workflow.Utilities
{
    public struct Relation
    {
        public String IncomingID;
        public String OutgoingID;
        public String LinkModelID;
    }
}
