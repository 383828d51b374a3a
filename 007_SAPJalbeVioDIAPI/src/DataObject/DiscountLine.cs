/*
 * Holds one discount line keyed by DiscountCode and LineId, with a day count, a discount value and
 * a Day and Month. All numbers start at 0, and each setter calls RegisterChangedField with the
 * property name first.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DiscountLine : DIData
	{
		#region Constructors
		public DiscountLine()
		{
		}
		#endregion
		#region Fields
		private string DiscountCodeField;
		private long LineIdField;
		private long NumOfDaysField;
		private double DiscountField;
		/// <summary>
		/// Day and Month are longs with no range check, so values such as 31 for Day or 13 for
		/// Month are stored as given.
		/// </summary>
		private long DayField;
		private long MonthField;
		#endregion
		#region Properties
		public string DiscountCode {
			get {
				return DiscountCodeField;
			}
			set {
				RegisterChangedField("DiscountCode");
				this.DiscountCodeField = value;
			}
		}
		public long LineId {
			get {
				return LineIdField;
			}
			set {
				RegisterChangedField("LineId");
				this.LineIdField = value;
			}
		}
		public long NumOfDays {
			get {
				return NumOfDaysField;
			}
			set {
				RegisterChangedField("NumOfDays");
				this.NumOfDaysField = value;
			}
		}
		public double Discount {
			get {
				return DiscountField;
			}
			set {
				RegisterChangedField("Discount");
				this.DiscountField = value;
			}
		}
		public long Day {
			get {
				return DayField;
			}
			set {
				RegisterChangedField("Day");
				this.DayField = value;
			}
		}
		public long Month {
			get {
				return MonthField;
			}
			set {
				RegisterChangedField("Month");
				this.MonthField = value;
			}
		}
		#endregion
	}
}
