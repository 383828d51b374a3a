/*
 * Carries AbsEntry, WarehouseSublevel and Code, which is WarehouseSublevelCode without
 * Description. Each set is recorded by name through RegisterChangedField, and all three start at 0
 * or null.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class WarehouseSublevelCodeParams : DIData
	{
		public WarehouseSublevelCodeParams()
		{
		}

		private long AbsEntryField;

		public long AbsEntry
		{
			get
			{
				return AbsEntryField;
			}
			set
			{
				RegisterChangedField("AbsEntry");
				AbsEntryField = value;
			}
		}

		private long WarehouseSublevelField;

		public long WarehouseSublevel
		{
			get
			{
				return WarehouseSublevelField;
			}
			set
			{
				RegisterChangedField("WarehouseSublevel");
				WarehouseSublevelField = value;
			}
		}

		private string CodeField;

		public string Code
		{
			get
			{
				return CodeField;
			}
			set
			{
				RegisterChangedField("Code");
				CodeField = value;
			}
		}
    }
}
