using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Depreciation Area Data Object.
	/// </summary>
	public class DepreciationArea : DIData
	{
		
		/// <summary>
		/// Code of the Depreciation Area
		/// </summary>
		private string CodeField;

		/// <summary>
		/// Code of the Depreciation Area
		/// </summary>
		public string Code {
			
			get {
				
                return this.CodeField;
            }
			set {
				// Code is a string here, unlike Department's long Code.
				RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

		/// <summary>
		/// Description of the Depreciation Area
		/// </summary>
		private string DescriptionField;

		/// <summary>
		/// Description of the Depreciation Area
		/// </summary>
		public string Description {
			
			get {
				
                return this.DescriptionField;
            }
			set {
				RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }

		/// <summary>
		/// Posting of Depreciation
		/// </summary>
		public enum PostingOfDepreciationType
		{

			/// <summary>
			/// The first member, so an unset PostingOfDepreciation reads as podDirectPosting.
			/// </summary>
			podDirectPosting,

			podIndirectPosting,
		
		};

		/// <summary>
		/// Posting of Depreciation
		/// </summary>
		private DepreciationArea.PostingOfDepreciationType PostingOfDepreciationField;

		/// <summary>
		/// Posting of Depreciation
		/// </summary>
		public DepreciationArea.PostingOfDepreciationType PostingOfDepreciation {
			
			get {
				
                return this.PostingOfDepreciationField;
            }
			set {
				RegisterChangedField("PostingOfDepreciation");
                this.PostingOfDepreciationField = value;
            }
        }

		/// <summary>
		/// Retirement Method
		/// </summary>
		public enum RetirementMethodType
		{

			/// <summary>
			/// The first member, so an unset RetirementMethod reads as rmGross.
			/// </summary>
			rmGross,

			rmNet,
		
		};

		/// <summary>
		/// Retirement Method
		/// </summary>
		private DepreciationArea.RetirementMethodType RetirementMethodField;

		/// <summary>
		/// Retirement Method
		/// </summary>
		public DepreciationArea.RetirementMethodType RetirementMethod {
			
			get {
				
                return this.RetirementMethodField;
            }
			set {
				RegisterChangedField("RetirementMethod");
                this.RetirementMethodField = value;
            }
        }

		/// <summary>
		/// Area Type
		/// </summary>
		public enum AreaTypeType
		{

			/// <summary>
			/// The first member, so an unset AreaType reads as atPostingtoGL.
			/// </summary>
			atPostingtoGL,

			atAdditionalArea,

			atDerivedArea,
		
		};

		/// <summary>
		/// Area Type
		/// </summary>
		private DepreciationArea.AreaTypeType AreaTypeField;

		/// <summary>
		/// Area Type
		/// </summary>
		public DepreciationArea.AreaTypeType AreaType {
			
			get {
				
                return this.AreaTypeField;
            }
			set {
				RegisterChangedField("AreaType");
                this.AreaTypeField = value;
            }
        }

		/// <summary>
		/// Derived Area
		/// </summary>
		private string DerivedAreaField;

		/// <summary>
		/// Derived Area
		/// </summary>
		public string DerivedArea {
			
			get {
				
                // A plain string. Nothing here requires AreaType to be atDerivedArea before
                // DerivedArea is set.
                return this.DerivedAreaField;
            }
			set {
				RegisterChangedField("DerivedArea");
                this.DerivedAreaField = value;
            }
        }

		/// <summary>
		/// Postings in Main Booking Area -- Defines if the system automatically 
		/// posts depreciation in the derived depreciation area according to the
		/// depreciation of the main depreciation area. The value indicates whether or not 
		/// the area is the main booking area or not. The indicator is used for posting in FI
		/// </summary>
		public enum MainBookingAreaType
		{

			/// <summary>
			/// tNO comes first, so MainBookingArea defaults to tNO.
			/// </summary>
			tNO,

			tYES,
		
		};

		/// <summary>
		/// Postings in Main Booking Area -- Defines if the system automatically 
		/// posts depreciation in the derived depreciation area according to the
		/// depreciation of the main depreciation area. The value indicates whether or not 
		/// the area is the main booking area or not. The indicator is used for posting in FI
		/// </summary>
		private DepreciationArea.MainBookingAreaType MainBookingAreaField;

		/// <summary>
		/// Postings in Main Booking Area -- Defines if the system automatically 
		/// posts depreciation in the derived depreciation area according to the
		/// depreciation of the main depreciation area. The value indicates whether or not 
		/// the area is the main booking area or not. The indicator is used for posting in FI
		/// </summary>
		public DepreciationArea.MainBookingAreaType MainBookingArea {
			
			get {
				
                return this.MainBookingAreaField;
            }
			set {
				// Recorded on every set. The name must match the property.
				RegisterChangedField("MainBookingArea");
                this.MainBookingAreaField = value;
            }
        }

		/// <summary>
		/// Direct Revenue Posting
		/// </summary>
		public enum DirectRevenuePostingType
		{

			/// <summary>
			/// tNO comes first, so DirectRevenuePosting defaults to tNO.
			/// </summary>
			tNO,

			tYES,
		
		};

		/// <summary>
		/// Direct Revenue Posting
		/// </summary>
		private DepreciationArea.DirectRevenuePostingType DirectRevenuePostingField;

		/// <summary>
		/// Direct Revenue Posting
		/// </summary>
		public DepreciationArea.DirectRevenuePostingType DirectRevenuePosting {
			
			get {
				
                return this.DirectRevenuePostingField;
            }
			set {
				// Recorded on every set.
				RegisterChangedField("DirectRevenuePosting");
                this.DirectRevenuePostingField = value;
            }
        }
    }
}
