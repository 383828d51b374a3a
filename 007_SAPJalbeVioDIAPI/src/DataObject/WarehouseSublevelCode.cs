/*
 * Holds one warehouse sublevel code: the WarehouseSublevel number, Code text, Description and an
 * AbsEntry key. Each setter records its property name through RegisterChangedField before storing
 * the value. Numbers read 0 and strings read null until set.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class WarehouseSublevelCode : DIData
	{
		public WarehouseSublevelCode()
		{
		}

        /// <summary>
        /// WarehouseSublevel is a plain long, and no range of levels is enforced when it is set.
        /// </summary>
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

		private string DescriptionField;

		public string Description
		{
			get
			{
				return DescriptionField;
			}
			set
			{
				RegisterChangedField("Description");
				DescriptionField = value;
			}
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
	}
}
