/*
 * Carries sequence number, name and threat level but no Details, unlike
 * SalesOpportunityCompetitorSetup. Each setter records its property name and then stores the
 * value.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunityCompetitorSetupParams : DIData
	{
		/// <summary>
		/// This is a separate type from SalesOpportunityCompetitorSetup.ThreatLevelType, even
		/// though the members and numbers are the same. Copying a level between them needs a cast,
		/// for example (SalesOpportunityCompetitorSetupParams.ThreatLevelType)setup.ThreatLevel.
		/// </summary>
		public enum ThreatLevelType
		{
			tlLow,
			tlMedium,
			tlHigh,
		}

		private System.Int64  SequenceNoField;
		private System.String  NameField;
		private SalesOpportunityCompetitorSetupParams.ThreatLevelType ThreatLevelField;
		
		public System.Int64  SequenceNo
		{
			get { return SequenceNoField; }
			set { RegisterChangedField("SequenceNo"); SequenceNoField = value; }
		}
		
		public System.String  Name
		{
			get { return NameField; }
			set { RegisterChangedField("Name"); NameField = value; }
		}
		
		public SalesOpportunityCompetitorSetupParams.ThreatLevelType ThreatLevel
		{
			get { return ThreatLevelField; }
			set { RegisterChangedField("ThreatLevel"); ThreatLevelField = value; }
		}
	}
}
