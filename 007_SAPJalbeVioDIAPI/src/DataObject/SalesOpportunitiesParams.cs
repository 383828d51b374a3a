/*
 * Carries only SequentialNo, tracked as on SalesOpportunities: the setter records "SequentialNo"
 * and then stores the value, which defaults to 0.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunitiesParams : DIData
	{
		private System.Int64  SequentialNoField;
		
		public System.Int64  SequentialNo
		{
			get { return SequentialNoField; }
			set { RegisterChangedField("SequentialNo"); SequentialNoField = value; }
		}
	}
}
