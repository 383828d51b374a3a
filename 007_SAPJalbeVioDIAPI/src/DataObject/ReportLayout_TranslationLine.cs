/*
 * Holds one translation line on top of DIData: a string DocEntry, a line number, a name, a numeric
 * language code, and creation and update stamps. Each setter reports its property name to
 * RegisterChangedField before storing the value, and nothing is parsed or checked.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class ReportLayout_TranslationLine : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		/// <summary>
		/// DocEntry is a string here, unlike the long DocEntry in ReportLayoutPrintParams, so the
		/// two cannot be assigned to each other without conversion.
		/// </summary>
		private string DocEntryField;
		
		private long LineNumberField;
		
		private string DocNameField;
		
		private long LanguageCodeField;
		
		/// <summary>
		/// The dates are plain strings and the times are longs. No date or time format is enforced,
		/// so any text or number is stored as given.
		/// </summary>
		private string CreateDateField;
		
		private string UpdateDateField;
		
		private long CreateTimeField;
		
		private long UpdateTimeField;
		
		public string DocEntry
		{
			get { return  DocEntryField; }
			set
			{
				RegisterChangedField("DocEntry");
				DocEntryField = value;
			}
		}
		
		public long LineNumber
		{
			get { return  LineNumberField; }
			set
			{
				RegisterChangedField("LineNumber");
				LineNumberField = value;
			}
		}
		
		public string DocName
		{
			get { return  DocNameField; }
			set
			{
				RegisterChangedField("DocName");
				DocNameField = value;
			}
		}
		
		public long LanguageCode
		{
			get { return  LanguageCodeField; }
			set
			{
				RegisterChangedField("LanguageCode");
				LanguageCodeField = value;
			}
		}
		
		public string CreateDate
		{
			get { return  CreateDateField; }
			set
			{
				RegisterChangedField("CreateDate");
				CreateDateField = value;
			}
		}
		
		public string UpdateDate
		{
			get { return  UpdateDateField; }
			set
			{
				RegisterChangedField("UpdateDate");
				UpdateDateField = value;
			}
		}
		
		public long CreateTime
		{
			get { return  CreateTimeField; }
			set
			{
				RegisterChangedField("CreateTime");
				CreateTimeField = value;
			}
		}
		
		public long UpdateTime
		{
			get { return  UpdateTimeField; }
			set
			{
				RegisterChangedField("UpdateTime");
				UpdateTimeField = value;
			}
		}
	}
}
