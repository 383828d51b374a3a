/*
 * Two exceptions hide Exception.Message behind a new property: one returns a stored string, the
 * other returns its ValidationResult's Message. Read through an Exception reference, Message gives
 * the base default text instead.
 */
using System;

namespace DrataZo.Designer.Workflow.Exceptions
{
    public class ProcessValidationException : System.Exception
    {
        public new string Message { get { return _message; } }

        protected string _message = string.Empty;

        public ProcessValidationException(string message)
        {
            _message = message;
        }

    }

    public class ElementValidationException : System.Exception
    {
        protected ValidationResult m_result;

        public new string Message
        {
            get { return m_result.Message; }
        }

        public ElementValidationException(ValidationResult result)
        {
            m_result = result;
        }
    }
}
