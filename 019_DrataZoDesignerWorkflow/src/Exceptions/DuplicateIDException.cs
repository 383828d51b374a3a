/*
 * Exception type that carries only a caller-supplied message.
 */
using System;

namespace DrataZo.Designer.Workflow.Exceptions
{
    public class DuplicateIDException : Exception
    {
        public DuplicateIDException(string message) : base(message) { }
    }
}
