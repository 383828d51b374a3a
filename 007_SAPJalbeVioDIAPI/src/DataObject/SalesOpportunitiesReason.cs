/*
 * Holds one reason row of an opportunity, with row, sequence and reason numbers and UserFields
 * from LazyGetFields. Each setter records its property name and then stores the value; all three
 * numbers default to 0.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunitiesReason : DIData
	{
		public UserFields UserFields
		{
			get
			{
				return LazyGetFields();
			}
		}
		
		private System.Int64  RowNoField;
		private System.Int64  SequenceNoField;
		private System.Int64  ReasonField;
		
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
		
		public System.Int64  Reason
		{
			get { return ReasonField; }
			set { RegisterChangedField("Reason"); ReasonField = value; }
		}
	}
}
