/*
 * Exposes a table name and key to COM callers as a simple value holder. Both values start empty,
 * and every get or set logs first. Because the properties are implemented explicitly, they are
 * reachable only through ILinkButtonInfo.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [ProgId("B1CrystalReportsBridge.LinkButtonInfo")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("FF5710CC-DB04-4CA9-8F4A-7DC127A40470")]
    public class LinkButtonInfo : ILinkButtonInfo
    {
        string table = string.Empty;
        string key = string.Empty;

        string ILinkButtonInfo.InfoTable
        {
            get
            {
                Logger.LogInfo("LinkButtonInfo::GetInfoTable");
                return table;
            }
            set
            {
                Logger.LogInfo("LinkButtonInfo::SetInfoTable");
                table = value;
            }
        }

        string ILinkButtonInfo.InfoKey
        {
            get
            {
                Logger.LogInfo("LinkButtonInfo::GetInfoKey");
                return key;
            }
            set
            {
                Logger.LogInfo("LinkButtonInfo::SetInfoKey");
                key = value;
            }
        }
    }
}
