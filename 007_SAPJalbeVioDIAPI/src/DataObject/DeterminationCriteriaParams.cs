/*
 * Carries only DmcId, a long that starts at 0; its setter calls RegisterChangedField with "DmcId"
 * before storing.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DeterminationCriteriaParams : DIData
	{
		#region Constructors
		public DeterminationCriteriaParams()
		{
		}
		#endregion
		#region Fields
		private long DmcIdField;
		#endregion
		#region Properties
		public long DmcId {
			get {
				return DmcIdField;
			}
			set {
				RegisterChangedField("DmcId");
				this.DmcIdField = value;
			}
		}
		#endregion
	}
}
