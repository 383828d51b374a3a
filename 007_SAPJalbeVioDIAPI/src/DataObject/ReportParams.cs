/*
 * Carries a report code, a numeric user ID and a card code on top of DIData. Each setter reports
 * its property name to RegisterChangedField before storing the value, with no checks.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class ReportParams : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		private string ReportCodeField;
		
		private long UserIDField;
		
		private string CardCodeField;
		
		public string ReportCode
		{
			get { return  ReportCodeField; }
			set
			{
				RegisterChangedField("ReportCode");
				ReportCodeField = value;
			}
		}
		
		public long UserID
		{
			get { return  UserIDField; }
			set
			{
				RegisterChangedField("UserID");
				UserIDField = value;
			}
		}
		
		public string CardCode
		{
			get { return  CardCodeField; }
			set
			{
				RegisterChangedField("CardCode");
				CardCodeField = value;
			}
		}
	}
}
