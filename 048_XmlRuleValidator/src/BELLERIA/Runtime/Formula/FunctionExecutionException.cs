/*
 * An exception raised when a function fails: it keeps the FunctionSignature involved and wraps the
 * underlying exception as InnerException, with an empty message.
 */
using System;

namespace BELLERIA.Runtime.Formula
{
    public class FunctionExecutionException : Exception
    {
        private FunctionSignature signature;

        public FunctionSignature Signature
        {
            get { return signature; }
        }

        public FunctionExecutionException(FunctionSignature s, Exception e) : base(String.Empty, e)
        {
            this.signature = s;
        }
    }
}
