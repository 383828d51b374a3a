/*
 * Declares a dual COM interface with a PreLoad call and RegisterObjectId, which pairs an Int32 id
 * with a table name.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [Guid("8F2ED2E6-A539-4967-96D3-2C4B92CDAE01")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISystemSettings
    {
        void PreLoad();
        void RegisterObjectId(Int32 id, String table);
    }
}
