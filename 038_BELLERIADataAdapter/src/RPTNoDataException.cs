using System;

namespace BELLERIA.Data.Adapter
{
    /// <summary>
    /// The report could not produce its data: a parameter value is missing or the report is wrong.
    /// </summary>
    public class RPTNoDataException : Exception
    {
        public RPTNoDataException(Exception innerException)
            : base(innerException.Message, innerException)
        {
        }
    }
}
