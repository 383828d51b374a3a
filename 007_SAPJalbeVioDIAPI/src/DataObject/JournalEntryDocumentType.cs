/*
 * Carries three strings describing a journal entry document type. Each setter calls
 * RegisterChangedField with its property name before storing, and all three read null until set.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	/// <summary>
	/// Has the same three properties as JournalEntryDocumentTypeParams but is a separate type, so
	/// one cannot be assigned to the other.
	/// </summary>
	public class JournalEntryDocumentType : DIData
	{
		private string JournalEntryTypeField;
		private string DocTypeDescriptionField;
		private string ShortNameField;
		public string JournalEntryType
		{
			get
			{
				return this.JournalEntryTypeField;
			}set
			{
				this.RegisterChangedField("JournalEntryType");
				this.JournalEntryTypeField = value;
			}
		}
		public string DocTypeDescription
		{
			get
			{
				return this.DocTypeDescriptionField;
			}set
			{
				this.RegisterChangedField("DocTypeDescription");
				this.DocTypeDescriptionField = value;
			}
		}
		public string ShortName
		{
			get
			{
				return this.ShortNameField;
			}set
			{
				this.RegisterChangedField("ShortName");
				this.ShortNameField = value;
			}
		}
	}
}
