using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Depreciation Level Data Object.
	/// </summary>
	public class DepreciationLevel : DIData
	{
		
		/// <summary>
		/// Level
		/// </summary>
		private long LevelField;

		/// <summary>
		/// Level
		/// </summary>
		public long Level {
			
			// Level is a long that defaults to zero.
			get {
				
                return this.LevelField;
            }
			set {
				RegisterChangedField("Level");
                this.LevelField = value;
            }
        }

		/// <summary>
		/// Depreciation Calculation Base
		/// </summary>
		public enum DepreciationCalculationBaseType
		{

			/// <summary>
			/// The first member, so an unset DepreciationCalculationBase reads as
			/// dcbAcquisitionValue.
			/// </summary>
			dcbAcquisitionValue,

			dcbNetBookValue,
		
		};

		/// <summary>
		/// Depreciation Calculation Base
		/// </summary>
		private DepreciationLevel.DepreciationCalculationBaseType DepreciationCalculationBaseField;

		/// <summary>
		/// Depreciation Calculation Base
		/// </summary>
		public DepreciationLevel.DepreciationCalculationBaseType DepreciationCalculationBase {
			
			get {
				
                return this.DepreciationCalculationBaseField;
            }
			set {
				RegisterChangedField("DepreciationCalculationBase");
                this.DepreciationCalculationBaseField = value;
            }
        }

		/// <summary>
		/// Number of Years
		/// </summary>
		private long NumberOfYearsField;

		/// <summary>
		/// Number of Years
		/// </summary>
		public long NumberOfYears {
			
			get {
				
                return this.NumberOfYearsField;
            }
			// No range is checked here, so zero or negative years are stored as given.
			set {
				RegisterChangedField("NumberOfYears");
                this.NumberOfYearsField = value;
            }
        }

		/// <summary>
		/// Percentage
		/// </summary>
		private double PercentageField;

		/// <summary>
		/// Percentage
		/// </summary>
		public double Percentage {
			
			get {
				
                return this.PercentageField;
            }
			// No range is checked. Nothing here shows whether 10 percent is held as 10 or as 0.1.
			set {
				RegisterChangedField("Percentage");
                this.PercentageField = value;
            }
        }

		/// <summary>
		/// Cap. or Revalued (System Currency)
		/// </summary>
		private double AmountField;

		/// <summary>
		/// Cap. or Revalued (System Currency)
		/// </summary>
		public double Amount {
			
			get {
				
                return this.AmountField;
            }
			// Per the field comment, the amount is in system currency. It is stored as given, with
			// no conversion here.
			set {
				RegisterChangedField("Amount");
                this.AmountField = value;
            }
        }
    }
}
