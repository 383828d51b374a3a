/*
 * Holds one competition row of an opportunity: row and sequence numbers, a competition number,
 * details text and a WonOrLost string. Unlike the partner, interest, reason and line classes, it
 * has no UserFields accessor. Each setter records its property name through RegisterChangedField
 * and then stores the value. Nothing is validated, so WonOrLost accepts any string, including
 * null.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunitiesCompetitionItem : DIData
	{
		private System.Int64  RowNoField;
		private System.Int64  CompetitionField;
		private System.String  DetailsField;
		private System.Int64  SequenceNoField;
		private System.String  WonOrLostField;
		
		public System.Int64  RowNo
		{
			get { return RowNoField; }
			set { RegisterChangedField("RowNo"); RowNoField = value; }
		}
		
		public System.Int64  Competition
		{
			get { return CompetitionField; }
			set { RegisterChangedField("Competition"); CompetitionField = value; }
		}
		
		public System.String  Details
		{
			get { return DetailsField; }
			set { RegisterChangedField("Details"); DetailsField = value; }
		}
		
		public System.Int64  SequenceNo
		{
			get { return SequenceNoField; }
			set { RegisterChangedField("SequenceNo"); SequenceNoField = value; }
		}
		
		public System.String  WonOrLost
		{
			get { return WonOrLostField; }
			set { RegisterChangedField("WonOrLost"); WonOrLostField = value; }
		}
	}

}
