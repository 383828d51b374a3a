/*
 * Keeps ReportInfo records in memory, keyed by a guid string. remove and getReportInfo go through
 * isKey, so a null or unknown guid is ignored or yields null instead of throwing.
 */
using System.Collections.Generic;

namespace talsaFen
{
    public class ReportInfo
    {
        public string name;
        public string type;
        public string code;
        public string guid;
    }

    class ReportManager
    {
        Dictionary<string, ReportInfo> map = new Dictionary<string, ReportInfo>();

        public void add(string guid, ReportInfo reportInfo)
        {
            // The indexer assignment replaces an entry with the same guid rather than throwing,
            // but a null guid still throws.
            map[guid] = reportInfo;
        }

        public void remove(string guid)
        {
            if (isKey(guid) == true)
            {
                map.Remove(guid);
            }
        }

        public ReportInfo getReportInfo(string guid)
        {
            if (isKey(guid) == true)
                return map[guid];
            else
                return null;
        }

        public void clear()
        {
            map.Clear();
        }

        private bool isKey(string guid)
        {
            if (guid != null && map.ContainsKey(guid) == true)
                return true;
            return false;
        }
    }
}
