/*
 * Holds one interest row of an opportunity: row, sequence and interest numbers plus a primary
 * flag, with UserFields taken from the inherited LazyGetFields. Each setter records its property
 * name and then stores the value.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunitiesInterest : DIData
	{
		/// <summary>
		/// By position tNO is 0 and tYES is 1, so a new row's PrimaryInterest defaults to tNO. The
		/// flag is an enum, not a bool, so it cannot be used directly as a condition.
		/// </summary>
		public enum PrimaryInterestType
		{
			tNO,
			tYES,
		}

		public UserFields UserFields
		{
			get
			{
				return LazyGetFields();
			}
		}
		
		private System.Int64  RowNoField;
		private System.Int64  SequenceNoField;
		private SalesOpportunitiesInterest.PrimaryInterestType PrimaryInterestField;
		private System.Int64  InterestIdField;
		
		public System.Int64  RowNo
		{
			get { return RowNoField; }
			set { RegisterChangedField("RowNo"); RowNoField = value; }
		}
		
		public System.Int64  SequenceNo
		{
			get { return SequenceNoField; }
			set { RegisterChangedField("SequenceNo"); SequenceNoField = value; }
		}
		
		public SalesOpportunitiesInterest.PrimaryInterestType PrimaryInterest
		{
			get { return PrimaryInterestField; }
			set { RegisterChangedField("PrimaryInterest"); PrimaryInterestField = value; }
		}
		
		public System.Int64  InterestId
		{
			get { return InterestIdField; }
			set { RegisterChangedField("InterestId"); InterestIdField = value; }
		}
	}
}
