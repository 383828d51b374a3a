/*
 * Identifies a withholding tax code by its WTCode string alone. Setting it is recorded through
 * RegisterChangedField, and it is null until assigned.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class WithholdingTaxCodeParams : DIData
	{
		public WithholdingTaxCodeParams()
		{
		}

		private string WTCodeField;

		public string WTCode 
		{ 
			get
			{
				return WTCodeField;
			}
			set
			{
				RegisterChangedField("WTCode");
				WTCodeField = value;
			}
		}
	}
}
