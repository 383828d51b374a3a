/*
 * Wraps one double on top of DIData. The setter reports "Value" to RegisterChangedField and stores
 * the number as given, with no rounding done in this class.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class RoundedData : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		private double ValueField;
		
		public double Value
		{
			get { return  ValueField; }
			set
			{
				RegisterChangedField("Value");
				ValueField = value;
			}
		}
	}
}
