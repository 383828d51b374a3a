/*
 * Holds the lookup values for journal entry document types: three strings whose setters call
 * RegisterChangedField before storing. A List subclass groups them under a fixed XML root name.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its members match JournalEntryDocumentType one for one; a change to one class is not
	/// reflected in the other.
	/// </summary>
	public class JournalEntryDocumentTypeParams : DIData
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
	/// <summary>
	/// XmlRoot sets the root element name that XmlSerializer writes when an instance of this list
	/// is serialized on its own. The class adds no members beyond List&lt;T&gt;.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("JournalEntryDocumentTypeParamsCollection")]
	public class JournalEntryDocumentTypeParamsCollection : System.Collections.Generic.List<JournalEntryDocumentTypeParams>
	{
	}
}
