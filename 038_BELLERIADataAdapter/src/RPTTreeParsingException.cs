using System;

namespace BELLERIA.Data.Adapter
{
    /// <summary>
    /// The report's layout could not be read into a report tree.
    /// </summary>
    public class RPTTreeParsingException : Exception
    {
        public RPTTreeParsingException(Exception innerException)
            : base(innerException.Message, innerException)
        {
        }
    }
}
