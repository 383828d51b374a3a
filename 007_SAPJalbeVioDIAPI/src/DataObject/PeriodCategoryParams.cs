/*
 * Carries only a long entry number; its setter registers "AbsoluteEntry" with DIData before
 * storing, and a fresh instance reads 0.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class PeriodCategoryParams : DIData
    {
        private long AbsoluteEntryField;
        public long AbsoluteEntry { get { return AbsoluteEntryField; } set { RegisterChangedField("AbsoluteEntry"); AbsoluteEntryField = value; } }
    }
}
