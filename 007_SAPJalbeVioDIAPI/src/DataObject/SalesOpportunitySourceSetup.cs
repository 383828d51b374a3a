/*
 * Holds one record with a sequence number, a description and a sort value; each setter passes its
 * own property name to RegisterChangedField and then stores the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	#region enums
	#endregion

	#region class
	public class SalesOpportunitySourceSetup : DIData
	{
		private System.Int64 SequenceNoField;
		private System.String DescriptionField;
		private System.Int64 SortField;
		#region Properties
		/// <summary>
		/// SequenceNo
		///
		/// </summary>
		public System.Int64 SequenceNo
		{ 
 			get { return this.SequenceNoField; }
			// The name is registered on every assignment, even when the new value equals the old
			// one.
			set { RegisterChangedField("SequenceNo");this.SequenceNoField = value; }
		 }
		/// <summary>
		/// Description
		///
		/// </summary>
		public System.String Description
		{ 
 			get { return this.DescriptionField; }
			set { RegisterChangedField("Description");this.DescriptionField = value; }
		 }
		/// <summary>
		/// Sort
		///
		/// </summary>
		public System.Int64 Sort
		{ 
 			get { return this.SortField; }
			set { RegisterChangedField("Sort");this.SortField = value; }
		 }
		#endregion
	}
	#endregion
}
