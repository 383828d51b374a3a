using System.Collections.Generic;
using System.Xml.Serialization;
using System;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// This class is used for selecting the SalesOpportunitySourceSetup object.
	/// </summary>
	public class SalesOpportunitySourceSetupParams : DIData
	{
		/// <summary>
		/// Selection criteria for SalesOpportunitySourceSetup records. Only the properties that
		/// were assigned are registered, so an unassigned SequenceNo stays unmarked rather than
		/// counting as a criterion of zero.
		/// </summary>
		private System.Int64 SequenceNoField;
		private System.String DescriptionField;
		#region Properties
		/// <summary>
		/// SequenceNo
		///
		/// </summary>
		public System.Int64 SequenceNo
		{ 
 			get { return this.SequenceNoField; }
			// Assigning 0 still registers SequenceNo. This is how an explicit zero is told apart
			// from one never set.
			set { RegisterChangedField("SequenceNo");this.SequenceNoField = value; }
		 }
		/// <summary>
		/// Description
		///
		/// </summary>
		public System.String Description
		{ 
 			get { return this.DescriptionField; }
			// Assigning null still registers Description, because the setter does not inspect the
			// value.
			set { RegisterChangedField("Description");this.DescriptionField = value; }
		 }
		#endregion
	}
	/// <summary>
	/// The collection is used for serializing the SalesOpportunitySourceSetupParams object.
	/// </summary>
	[XmlRoot(ElementName = "SalesOpportunitySourceSetupParamsCollection")]
	public class SalesOpportunitySourceSetupParamsCollection : List<SalesOpportunitySourceSetupParams>
	{
	}
}
