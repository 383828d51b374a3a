/*
 * Carries only a Numerator, tracked like the matching SalesForecast field: the setter records
 * "Numerator" and then stores the value, which is 0 until set.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesForecastParams : DIData
	{
		private System.Int64  NumeratorField;
		
		public System.Int64  Numerator
		{
			get { return NumeratorField; }
			set { RegisterChangedField("Numerator"); NumeratorField = value; }
		}
	}
}
