/*
 * Holds one LinkButtonInfo per event; setting ButtonInfo copies table and key into that same
 * object, so references handed out earlier see the new values.
 */
namespace B1CrystalReportsBridge
{
    class B1LinkButtonEvent : B1CrystalReportsEvent
    {        
        ILinkButtonInfo linkButtonInfo = new LinkButtonInfo();
        public ILinkButtonInfo ButtonInfo
        {
            get
            {
                return linkButtonInfo;
            }
            set
            {
                linkButtonInfo.InfoTable = value.InfoTable;
                linkButtonInfo.InfoKey = value.InfoKey;
            }
        }
    }
}
