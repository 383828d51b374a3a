// Stand-in for the landscape server's OData client library: a failed call.
using System;

namespace ODataClient
{
    /// <summary>
    /// httpStatus is the server's HTTP status code, or 0 when no answer came.
    /// </summary>
    public class ODataException : Exception
    {
        public int httpStatus;

        public ODataException(string message, int httpStatus) : base(message)
        {
            this.httpStatus = httpStatus;
        }
    }
}
