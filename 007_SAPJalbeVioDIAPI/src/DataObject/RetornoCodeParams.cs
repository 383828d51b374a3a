/*
 * Mirrors RetornoCode property for property, with the same fields, the same setter shape and its
 * own copy of the status enum. Each setter reports its property name to RegisterChangedField
 * before storing the value. Moving data between the two classes means copying each property, and
 * casting the status between the two enum types.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class RetornoCodeParams : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		private long AbsEntryField;
		
		private long OccurenceCodeField;
		
		private long MovementCodeField;
		
		/// <summary>
		/// The default value 0 maps to boes_Created, so an unset status reads as created.
		/// </summary>
		private BoeStatusType BoeStatusField;
		
		private string DescriptionField;
		
		private long ColorField;
		
		private string FileFormatField;
		
		private string BankCodeField;

		/// <summary>
		/// This enum is declared separately from the one in RetornoCode. The members and their
		/// implicit values 0 to 6 line up, so a numeric cast between the two types preserves the
		/// meaning by position.
		/// </summary>
		public enum BoeStatusType
		{
			/// <summary>
			/// 0
			/// </summary>
			boes_Created,
			
			/// <summary>
			/// 1
			/// </summary>
			boes_Sent,
			
			/// <summary>
			/// 2
			/// </summary>
			boes_Deposited,
			
			/// <summary>
			/// 3
			/// </summary>
			boes_Paid,
			
			/// <summary>
			/// 4
			/// </summary>
			boes_Cancelled,
			
			/// <summary>
			/// 5
			/// </summary>
			boes_Closed,
			
			/// <summary>
			/// 6
			/// </summary>
			boes_Failed,
		}
		
		
		public long AbsEntry
		{
			get { return  AbsEntryField; }
			set
			{
				RegisterChangedField("AbsEntry");
				AbsEntryField = value;
			}
		}
		
		public long OccurenceCode
		{
			get { return  OccurenceCodeField; }
			set
			{
				RegisterChangedField("OccurenceCode");
				OccurenceCodeField = value;
			}
		}
		
		public long MovementCode
		{
			get { return  MovementCodeField; }
			set
			{
				RegisterChangedField("MovementCode");
				MovementCodeField = value;
			}
		}
		
		public BoeStatusType BoeStatus
		{
			get { return  BoeStatusField; }
			set
			{
				RegisterChangedField("BoeStatus");
				BoeStatusField = value;
			}
		}
		
		public string Description
		{
			get { return  DescriptionField; }
			set
			{
				RegisterChangedField("Description");
				DescriptionField = value;
			}
		}
		
		/// <summary>
		/// Color is an unchecked long, and any value including a negative one is stored as given.
		/// </summary>
		public long Color
		{
			get { return  ColorField; }
			set
			{
				RegisterChangedField("Color");
				ColorField = value;
			}
		}
		
		public string FileFormat
		{
			get { return  FileFormatField; }
			set
			{
				RegisterChangedField("FileFormat");
				FileFormatField = value;
			}
		}
		
		public string BankCode
		{
			get { return  BankCodeField; }
			set
			{
				RegisterChangedField("BankCode");
				BankCodeField = value;
			}
		}
	}
}
