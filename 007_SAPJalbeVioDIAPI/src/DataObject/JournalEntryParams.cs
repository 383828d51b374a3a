/*
 * Wraps one journal entry number, JdtNum, which reads 0 until set and records its name via
 * RegisterChangedField when assigned.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	public class JournalEntryParams : DIData
	{
		private long JdtNumField;
		public long JdtNum
		{
			get
			{
				return this.JdtNumField;
			}set
			{
				this.RegisterChangedField("JdtNum");
				this.JdtNumField = value;
			}
		}
	}
}
