/*
 * Declares the program's exception types, which add no members of their own; each only passes a
 * message, or none, to Exception.
 */
using System;
using System.Text;

namespace talsaFen
{
    public class CancelException : Exception
    {
        public CancelException()
            : base()
        {
        }
    }
    public class NotLoggedOnException : Exception
    {
        public NotLoggedOnException()
            : base()
        {
        }
    }
    public class UnknownException : Exception
    {
        /// <summary>
        /// Only this type takes its message from the caller.
        /// </summary>
        public UnknownException(string msg)
            : base(msg)
        {
        }
    }
    public class PermissionException : Exception
    {
        public PermissionException()
            : base()
        {
        }
    }
    public class RptFileNotExistException : Exception
    {
        /// <summary>
        /// The message is looked up under key EXP_RPTNotFound through TranslatorResource.Instance
        /// each time one is constructed.
        /// </summary>
        public RptFileNotExistException()
            : base(talsaFen.Resources.TranslatorResource.Instance.GetString("EXP_RPTNotFound"))
        {
        }
    }
}
