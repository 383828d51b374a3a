/*
 * Holds one JournalEntries value behind a property whose setter records the name through
 * RegisterChangedField. The value stays at its type's default until assigned.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	public class JournalVoucher : DIData
	{
		private JournalEntries JournalEntriesField;
		public JournalEntries JournalEntries
		{
			get
			{
				return this.JournalEntriesField;
			}set
			{
				this.RegisterChangedField("JournalEntries");
				this.JournalEntriesField = value;
			}
		}
	}
}
