/*
 * Wraps one Code string. Its setter calls RegisterChangedField("Code"), then stores the value,
 * accepting null.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class IntegrationPackageParams : DIData
	{
			private string CodeField;
			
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
	}
}
