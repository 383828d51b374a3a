/*
 * Declares a native interop call that fills a caller-supplied StringBuilder, plus an enum of
 * result formats numbered 0 to 2.
 */
using log4net;
using SAP.JalbeVio.Cockpit.Models;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace SAP.JalbeVio.Cockpit
{
    internal interface IInteropNativeService
    {
        int QueryEnvInternal(int kind, StringBuilder buffer, int length);
    }

    internal enum QueryResultKind
    {
        Json = 0,
        Condense,
        CondenseWithoutHeader
    }
}
