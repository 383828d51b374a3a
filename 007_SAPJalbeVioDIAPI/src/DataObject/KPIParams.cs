/*
 * Carries a KPI's code and name for lookups, each recorded via RegisterChangedField when set. A
 * List subclass groups them under a fixed XML root name.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections.Generic;
	
	public class KPIParams : DIData
	{
		private string KPICodeField;
		private string KPINameField;
		public string KPICode
		{
			get
			{
				return this.KPICodeField;
			}set
			{
				this.RegisterChangedField("KPICode");
				this.KPICodeField = value;
			}
		}
		public string KPIName
		{
			get
			{
				return this.KPINameField;
			}set
			{
				this.RegisterChangedField("KPIName");
				this.KPINameField = value;
			}
		}
	}
	/// <summary>
	/// XmlRoot sets the root element that XmlSerializer writes for this list on its own; no members
	/// are added to List&lt;T&gt;.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("KPIsParams")]
	public class KPIsParams : System.Collections.Generic.List<KPIParams>
	{
	}
}
