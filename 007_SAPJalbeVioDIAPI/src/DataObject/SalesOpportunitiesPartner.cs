/*
 * Holds one partner row of an opportunity: row and sequence numbers, a partner number, a
 * relationship code and details text, with UserFields taken from the inherited LazyGetFields. Each
 * setter calls RegisterChangedField with its property name and then stores the value. No field is
 * validated, and the numbers default to 0 until set, so an unset row and a row explicitly set to 0
 * read the same.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunitiesPartner : DIData
	{
		public UserFields UserFields
		{
			get
			{
				return LazyGetFields();
			}
		}
		
		private System.Int64  RowNoField;
		private System.Int64  PartnersField;
		private System.String  DetailsField;
		private System.Int64  RelationshipCodeField;
		private System.Int64  SequenceNoField;
		
		public System.Int64  RowNo
		{
			get { return RowNoField; }
			set { RegisterChangedField("RowNo"); RowNoField = value; }
		}
		
		public System.Int64  Partners
		{
			get { return PartnersField; }
			set { RegisterChangedField("Partners"); PartnersField = value; }
		}
		
		public System.String  Details
		{
			get { return DetailsField; }
			set { RegisterChangedField("Details"); DetailsField = value; }
		}
		
		public System.Int64  RelationshipCode
		{
			get { return RelationshipCodeField; }
			set { RegisterChangedField("RelationshipCode"); RelationshipCodeField = value; }
		}
		
		public System.Int64  SequenceNo
		{
			get { return SequenceNoField; }
			set { RegisterChangedField("SequenceNo"); SequenceNoField = value; }
		}
	}
}
