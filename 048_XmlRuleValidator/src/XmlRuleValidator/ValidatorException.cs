/*
 * Exception types for the validator: ValidatorException and its rule and content subclasses are
 * what callers see, while InnerException types signal conditions handled inside the library.
 */
using System;

namespace XmlRuleValidator
{
    #region ValidatorException
    public class ValidatorException : System.ApplicationException
    {
        public ValidatorException(string message)
            : base(message)
        { }
        public ValidatorException(string message, Exception exception)
            : base(message, exception)
        { }
    }
    #endregion

    #region Inner Exception
    public class InvalidRuleException : ValidatorException
    {
        public InvalidRuleException(string message)
            : base(message)
        { }
        public InvalidRuleException(string message, Exception exception)
            : base(message, exception)
        { }

    }

    public class InvalidContentException : ValidatorException
    {
        public InvalidContentException(string message)
            : base(message)
        { }
        public InvalidContentException(string message, Exception exception)
            : base(message, exception)
        { }
    }


    /// <summary>
    /// Derives from ApplicationException rather than ValidatorException, so XRuleValidator's
    /// catch(ValidatorException) does not rethrow it as-is; if one escaped, it would be wrapped.
    /// The protected constructor means only subclasses can be created.
    /// </summary>
    public class InnerException : ApplicationException
    {
        protected InnerException()
            : base()
        {
        }

    }

    public class ConvertEmptyNodeSetException : InnerException
    {
        public ConvertEmptyNodeSetException()
        {
        }
    }

    #endregion

}
