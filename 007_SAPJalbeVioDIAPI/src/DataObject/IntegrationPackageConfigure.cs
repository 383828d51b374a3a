/*
 * Holds an AbsEntry number, a Code, a Name and an IsEnable flag. Each setter reports the property
 * name to the inherited RegisterChangedField before storing the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class IntegrationPackageConfigure : DIData
	{
			private long AbsEntryField;
			private string CodeField;
			private string NameField;
			/// <summary>
			/// Because tNO is member 0 of IsEnableType, a new instance reads as not enabled until
			/// IsEnable is set.
			/// </summary>
			private IntegrationPackageConfigure.IsEnableType IsEnableField;
			
			public long AbsEntry
			{
					get
					{
							return AbsEntryField;
					}
					set
					{
							this.RegisterChangedField("AbsEntry");
							AbsEntryField = value;
					}
			}
			
			public string Code
			{
					get
					{
							return CodeField;
					}
					set
					{
							this.RegisterChangedField("Code");
							CodeField = value;
					}
			}
			
			public string Name
			{
					get
					{
							return NameField;
					}
					set
					{
							this.RegisterChangedField("Name");
							NameField = value;
					}
			}
			
			public IntegrationPackageConfigure.IsEnableType IsEnable
			{
					get
					{
							return IsEnableField;
					}
					set
					{
							this.RegisterChangedField("IsEnable");
							IsEnableField = value;
					}
			}
			
			/// <summary>
			/// tNO is 0 and tYES is 1. This enum is distinct from the tNO/tYES enums in other
			/// classes, so moving values between them needs a cast.
			/// </summary>
			public enum IsEnableType
			{
					tNO,
					tYES,
			}
	}
}
