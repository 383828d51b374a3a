/*
 * Holds one competitor setup entry: a sequence number, a name, details text and a threat level.
 * Each setter records its property name through RegisterChangedField and then stores the value.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunityCompetitorSetup : DIData
	{
		/// <summary>
		/// Numbered by position: tlLow 0, tlMedium 1, tlHigh 2. ThreatLevelField therefore starts
		/// as tlLow.
		/// </summary>
		public enum ThreatLevelType
		{
			tlLow,
			tlMedium,
			tlHigh,
		}

		private System.Int64  SequenceNoField;
		private System.String  NameField;
		private SalesOpportunityCompetitorSetup.ThreatLevelType ThreatLevelField;
		private System.String  DetailsField;
		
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
		
		public SalesOpportunityCompetitorSetup.ThreatLevelType ThreatLevel
		{
			get { return ThreatLevelField; }
			set { RegisterChangedField("ThreatLevel"); ThreatLevelField = value; }
		}
		
		public System.String  Details
		{
			get { return DetailsField; }
			set { RegisterChangedField("Details"); DetailsField = value; }
		}
	}
}
