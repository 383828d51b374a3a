/*
 * Holds the single long InternalKey, the same key property User has. Setting it is recorded by
 * name through RegisterChangedField, and it reads 0 until set.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UserParams : DIData
	{
		public UserParams()
		{
		}

		private long InternalKeyField;

		public long InternalKey 
		{ 
			get
			{
				return InternalKeyField;
			}
			set
			{
				RegisterChangedField("InternalKey");
				InternalKeyField = value;
			}
		}
	}
}
