/*
 * Holds one discount group: an ObjectEntry string, a DiscountPercentage, a BPCode and the kind of
 * object the group is based on. Each setter calls RegisterChangedField with the property name
 * before storing.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DiscountGroup : DIData
	{
		#region Enum BaseObjectTypeType
		/// <summary>
		/// dgboNone is 0, so BaseObjectType reads dgboNone until set.
		/// DiscountGroupLine.ObjectTypeType has the same member names but is a separate type, so
		/// values pass between them only by cast or by name.
		/// </summary>
		public enum BaseObjectTypeType
		{
			dgboNone, dgboItemGroups, dgboItemProperties, dgboManufacturer, dgboItems
		}
		#endregion
		#region Constructors
		public DiscountGroup()
		{
		}
		#endregion
		#region Fields
		private string ObjectEntryField;
		private double DiscountPercentageField;
		private string BPCodeField;
		private BaseObjectTypeType BaseObjectTypeField;
		#endregion
		#region Properties
		public string ObjectEntry {
			get {
				return ObjectEntryField;
			}
			set {
				RegisterChangedField("ObjectEntry");
				this.ObjectEntryField = value;
			}
		}
		public double DiscountPercentage {
			get {
				return DiscountPercentageField;
			}
			set {
				RegisterChangedField("DiscountPercentage");
				this.DiscountPercentageField = value;
			}
		}
		public string BPCode {
			get {
				return BPCodeField;
			}
			set {
				RegisterChangedField("BPCode");
				this.BPCodeField = value;
			}
		}
		public BaseObjectTypeType BaseObjectType {
			get {
				return BaseObjectTypeField;
			}
			set {
				RegisterChangedField("BaseObjectType");
				this.BaseObjectTypeField = value;
			}
		}
		#endregion
	}
}
