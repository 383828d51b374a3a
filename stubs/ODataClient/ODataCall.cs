// Stand-in for the landscape server's OData client library: a call of one service operation.
using System;
using System.Globalization;
using System.Text;

namespace ODataClient
{
    /// <summary>
    /// Builds the address of a service operation with its parameters as OData literals, for
    /// example GetExtensionStatus?ExtensionId=5&amp;HostName='pc1'.
    /// </summary>
    public class ODataCall
    {
        private readonly ODataContext context;
        private readonly StringBuilder address;
        private char separator = '?';

        internal ODataCall(ODataContext context, string name)
        {
            this.context = context;
            address = new StringBuilder(Uri.EscapeDataString(name));
        }

        public ODataCall WithParameter(string name, object value)
        {
            // A string is quoted, with its quotes doubled; numbers are written as they are.
            string literal = value is string
                ? "'" + ((string)value).Replace("'", "''") + "'"
                : Convert.ToString(value, CultureInfo.InvariantCulture);
            address.Append(separator).Append(Uri.EscapeDataString(name)).Append('=').Append(Uri.EscapeDataString(literal));
            separator = '&';
            return this;
        }

        public ODataObject Execute()
        {
            return context.Get(address.ToString());
        }
    }
}
