/*
 * Application exception that carries an integer error code alongside the message and inner cause;
 * GZipHelper throws it with code 0.
 */
using System;

namespace SAP.JalbeVio.DIAPI.Service
{
    public class SAPbobsException : ApplicationException
    {
        public int ErrorCode { get; private set; }
        
        public SAPbobsException(int code, string message, Exception innerException) :
            base(message, innerException)
        {
            ErrorCode = code;
        }
    }
}
