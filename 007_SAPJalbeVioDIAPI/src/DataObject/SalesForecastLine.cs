/*
 * Holds one forecast line: a Double quantity, a day kept as text and an item number, all stored as
 * given with no parsing or checks. Each setter records its property name through
 * RegisterChangedField before assigning, even when the new value equals the old one, since nothing
 * compares them.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesForecastLine : DIData
	{
		public UserFields UserFields
		{
			get
			{
				return LazyGetFields();
			}
		}
		
		private System.Double  QuantityField;
		private System.String  ForecastedDayField;
		private System.String  ItemNoField;
		
		public System.Double  Quantity
		{
			get { return QuantityField; }
			set { RegisterChangedField("Quantity"); QuantityField = value; }
		}
		
		public System.String  ForecastedDay
		{
			get { return ForecastedDayField; }
			set { RegisterChangedField("ForecastedDay"); ForecastedDayField = value; }
		}
		
		public System.String  ItemNo
		{
			get { return ItemNoField; }
			set { RegisterChangedField("ItemNo"); ItemNoField = value; }
		}
	}

}
