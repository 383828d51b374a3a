/*
 * Carries SequenceNo and Description but no Sort, unlike SalesOpportunityReasonSetup. Each setter
 * records its property name and then stores the value.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunityReasonSetupParams : DIData
	{
		
		private System.Int64  SequenceNoField;
		private System.String  DescriptionField;
		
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
	}
}
