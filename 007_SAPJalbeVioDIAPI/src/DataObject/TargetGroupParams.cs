/*
 * Carries only TargetGroupCode and TargetGroupName, the same two string properties as TargetGroup
 * but without its details list; each setter registers its name before assigning.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TargetGroupParams : DIData {
		private  string TargetGroupCodeField;		public  string TargetGroupCode {
			get {
				return TargetGroupCodeField;
			}
			set {
				RegisterChangedField("TargetGroupCode");
				TargetGroupCodeField = value;
			}
		}
		private  string TargetGroupNameField;		public  string TargetGroupName {
			get {
				return TargetGroupNameField;
			}
			set {
				RegisterChangedField("TargetGroupName");
				TargetGroupNameField = value;
			}
		}

	}
}
