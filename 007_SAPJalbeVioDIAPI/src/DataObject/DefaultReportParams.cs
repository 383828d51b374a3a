using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Default Report Params Data Object.
	/// </summary>
	public class DefaultReportParams : DIData
	{
		
		/// <summary>
		/// Report Code of Default Report to retrieve
		/// </summary>
		private string ReportCodeField;

		/// <summary>
		/// Report Code of Default Report to retrieve
		/// </summary>
		public string ReportCode {
			
			get {
				
                // Null until set.
                return this.ReportCodeField;
            }
			set {
				RegisterChangedField("ReportCode");
                this.ReportCodeField = value;
            }
        }

		/// <summary>
		/// LayoutCode has no summary and is an independent string field.
		/// </summary>
		private string LayoutCodeField;
		
		public string LayoutCode {
			
			get {
				
                return this.LayoutCodeField;
            }
			set {
				// Recorded on every set, with the same naming rule as the other setters.
				RegisterChangedField("LayoutCode");
                this.LayoutCodeField = value;
            }
        }

		/// <summary>
		/// UserID of the user running the code.
		/// This can be the default user report
		/// allow to fetch different user defaut
		/// reports. If zero the logged in user 
		/// default report is returned
		/// </summary>
		private long UserIDField;

		/// <summary>
		/// UserID of the user running the code.
		/// This can be the default user report
		/// allow to fetch different user defaut
		/// reports. If zero the logged in user 
		/// default report is returned
		/// </summary>
		public long UserID {
			
			// A long that defaults to zero, so leaving UserID unset reads the same as setting it
			// to zero.
			get {
				
                return this.UserIDField;
            }
			set {
				// Setting UserID to zero still records it as changed.
				RegisterChangedField("UserID");
                this.UserIDField = value;
            }
        }

		/// <summary>
		/// CardCode can be set in cases where a default
        /// report is defined on table level verus that 
		/// on the form level.
		/// </summary>
		private string CardCodeField;

		/// <summary>
		/// CardCode can be set in cases where a default
        /// report is defined on table level verus that 
		/// on the form level.
		/// </summary>
		public string CardCode {
			
			get {
				
                return this.CardCodeField;
            }
			set {
				// The recorded name must match CardCode exactly.
				RegisterChangedField("CardCode");
                this.CardCodeField = value;
            }
        }
    }
}
