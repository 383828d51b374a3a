/*
 * COM-creatable holder for a link button's target table and key, registered under a fixed GUID and
 * ProgId. The properties are explicit ILinkButtonInfo members, so managed code reaches them only
 * through that interface. Each get and set writes a log line, and both values start as empty
 * strings rather than null.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("FF5710CC-DB04-4CA9-8F4A-7DC127A40470")]
    [ProgId("B1CrystalReportsBridge.LinkButtonInfo")]
    public class LinkButtonInfo : ILinkButtonInfo
    {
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

        private string table = string.Empty;
        private string key = string.Empty;
    }
}
