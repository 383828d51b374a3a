/*
 * Holds a target group's code, name and detail list; each setter registers the property name
 * before storing, and this includes replacing the whole TargetGroupsDetails list.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TargetGroup : DIData {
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
		/// <summary>
		/// Only replacing the list is registered; adding items to the stored list or removing them
		/// does not go through this setter.
		/// </summary>
		private TargetGroupsDetails TargetGroupsDetailsField;		public  TargetGroupsDetails TargetGroupsDetails {
			get {
				return TargetGroupsDetailsField;
			}
			set {
				RegisterChangedField("TargetGroupsDetails");
				TargetGroupsDetailsField = value;
			}
		}

	}
}
