/*
 * An exception for a function parameter that failed validation. Both constructors build the
 * message with getMsg from the parameter's name and type plus optional detail text, and keep the
 * parameter so callers can read it.
 */
using System;

namespace BELLERIA.Runtime.Formula
{
    public class InvalidParameterException : Exception
    {
        private FunctionParameter parameter;

        public FunctionParameter Parameter
        {
            get { return parameter; }
        }

        private string detailMsg;

        public InvalidParameterException(FunctionParameter para) : base(InvalidParameterException.getMsg(para, null))
        {
            this.parameter = para;
        }

        public InvalidParameterException(FunctionParameter para, string msg) : base(InvalidParameterException.getMsg(para, msg))
        {
            this.parameter = para;
            this.detailMsg = msg;
        }

        private static string getMsg(FunctionParameter parameter, string detailMsg)
        {
            // With a blank name the message is null, so the base Exception supplies its default
            // text. Any detail text is then left out of Message.
            if (String.IsNullOrWhiteSpace(parameter.Name))
            {
                return null;
            }

            // For example, a parameter named "length" with detail "Too long." gives "Function
            // parameter length:" followed by the type's string form, then " is invalid. Too long."
            string res = String.Format("Function parameter {0}:{1} is invalid. ", parameter.Name, parameter.Type);
            if (! String.IsNullOrWhiteSpace(detailMsg))
            {
                res += detailMsg;
            }

            return res;
        }
    }
}
