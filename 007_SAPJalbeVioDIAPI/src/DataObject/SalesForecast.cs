/*
 * Holds one sales forecast header as mutable fields, with its lines kept in a SalesForecastLines
 * list. Each setter first calls the inherited RegisterChangedField with the property's own name
 * and then stores the value, so assignments are recorded by name while reads record nothing. Until
 * set, fields hold language defaults: strings and the lines list are null, Numerator is 0 and View
 * is fvtDaily.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesForecast : DIData
	{
		/// <summary>
		/// The members have no explicit values, so C# numbers them by position: fvtDaily 0,
		/// fvtWeekly 1, fvtMonthly 2. Inserting a member in the middle shifts the numbers of every
		/// member after it.
		/// </summary>
		public enum ViewType
		{
			fvtDaily,
			fvtWeekly,
			fvtMonthly,
		}

		public UserFields UserFields
		{
			get
			{
				return LazyGetFields();
			}
		}
		
		private System.String  ForecastStartDateField;
		private System.String  ForecastEndDateField;
		private System.String  ForecastCodeField;
		private System.String  ForecastNameField;
		private System.Int64  NumeratorField;
		private SalesForecast.ViewType ViewField;
		private SalesForecastLines SalesForecastLinesField;
		
		public System.String  ForecastStartDate
		{
			get { return ForecastStartDateField; }
			set { RegisterChangedField("ForecastStartDate"); ForecastStartDateField = value; }
		}
		
		public System.String  ForecastEndDate
		{
			get { return ForecastEndDateField; }
			set { RegisterChangedField("ForecastEndDate"); ForecastEndDateField = value; }
		}
		
		public System.String  ForecastCode
		{
			get { return ForecastCodeField; }
			set { RegisterChangedField("ForecastCode"); ForecastCodeField = value; }
		}
		
		public System.String  ForecastName
		{
			get { return ForecastNameField; }
			set { RegisterChangedField("ForecastName"); ForecastNameField = value; }
		}
		
		public System.Int64  Numerator
		{
			get { return NumeratorField; }
			set { RegisterChangedField("Numerator"); NumeratorField = value; }
		}
		
		public SalesForecast.ViewType View
		{
			get { return ViewField; }
			set { RegisterChangedField("View"); ViewField = value; }
		}
		
		public SalesForecastLines SalesForecastLines
		{
			get { return SalesForecastLinesField; }
			set { RegisterChangedField("SalesForecastLines"); SalesForecastLinesField = value; }
		}
	}
}
