/*
 * Pairs a layout code with a numeric DocEntry on top of DIData. Each setter reports its property
 * name to RegisterChangedField before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class ReportLayoutPrintParams : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		private string LayoutCodeField;
		
		private long DocEntryField;
		
		public string LayoutCode
		{
			get { return  LayoutCodeField; }
			set
			{
				RegisterChangedField("LayoutCode");
				LayoutCodeField = value;
			}
		}
		
		public long DocEntry
		{
			get { return  DocEntryField; }
			set
			{
				RegisterChangedField("DocEntry");
				DocEntryField = value;
			}
		}
	}
}
