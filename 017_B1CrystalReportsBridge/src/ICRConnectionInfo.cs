/*
 * Dual COM interface exposing three read-only strings of a report connection: server, database and
 * user name, with no password.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("4D0A8895-AA89-4A18-930B-13426F363D9E")]
    public interface ICRConnectionInfo
    {
        string ServerName { get; }
        string DatabaseName { get; }
        string UserName { get; }
    }
}
