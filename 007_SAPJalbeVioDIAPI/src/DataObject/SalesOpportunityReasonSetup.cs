/*
 * Holds one reason setup entry: a sequence number, description text and an Int64 Sort value. Each
 * setter records its property name through RegisterChangedField and then stores the value; Sort
 * defaults to 0.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunityReasonSetup : DIData
	{
		
		private System.Int64  SequenceNoField;
		private System.String  DescriptionField;
		private System.Int64  SortField;
		
		public System.Int64  SequenceNo
		{
			get { return SequenceNoField; }
			set { RegisterChangedField("SequenceNo"); SequenceNoField = value; }
		}
		
		public System.String  Description
		{
			get { return DescriptionField; }
			set { RegisterChangedField("Description"); DescriptionField = value; }
		}
		
		public System.Int64  Sort
		{
			get { return SortField; }
			set { RegisterChangedField("Sort"); SortField = value; }
		}
	}

}
