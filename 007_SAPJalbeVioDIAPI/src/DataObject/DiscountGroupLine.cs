/*
 * Holds one line of a discount group: the object it applies to, by type and code; a discount kind
 * and value; and paid, free and maximum free quantities. Each setter calls RegisterChangedField
 * with the property name before storing, and no setter links one value to another.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class DiscountGroupLine : DIData
	{
		#region Enum ObjectTypeType
		public enum ObjectTypeType
		{
			dgboNone, dgboItemGroups, dgboItemProperties, dgboManufacturer, dgboItems
		}
		#endregion
		#region Enum DiscountTypeType
		/// <summary>
		/// dgdt_Fixed is 0 and so is the default. Nothing in this class reads DiscountType, so
		/// Discount and the three quantity fields are kept whatever kind is chosen.
		/// </summary>
		public enum DiscountTypeType
		{
			dgdt_Fixed, dgdt_Variable
		}
		#endregion
		#region Constructors
		public DiscountGroupLine()
		{
		}
		#endregion
		#region Fields
		private long AbsEntryField;
		private ObjectTypeType ObjectTypeField;
		private string ObjectCodeField;
		private DiscountTypeType DiscountTypeField;
		private double DiscountField;
		/// <summary>
		/// All three quantities are doubles with no range check; FreeQuantity 5 with
		/// MaximumFreeQuantity 2, for example, is stored as given.
		/// </summary>
		private double PaidQuantityField;
		private double FreeQuantityField;
		private double MaximumFreeQuantityField;
		#endregion
		#region Properties
		public long AbsEntry {
			get {
				return AbsEntryField;
			}
			set {
				RegisterChangedField("AbsEntry");
				this.AbsEntryField = value;
			}
		}
		public ObjectTypeType ObjectType {
			get {
				return ObjectTypeField;
			}
			set {
				RegisterChangedField("ObjectType");
				this.ObjectTypeField = value;
			}
		}
		public string ObjectCode {
			get {
				return ObjectCodeField;
			}
			set {
				RegisterChangedField("ObjectCode");
				this.ObjectCodeField = value;
			}
		}
		public DiscountTypeType DiscountType {
			get {
				return DiscountTypeField;
			}
			set {
				RegisterChangedField("DiscountType");
				this.DiscountTypeField = value;
			}
		}
		public double Discount {
			get {
				return DiscountField;
			}
			set {
				RegisterChangedField("Discount");
				this.DiscountField = value;
			}
		}
		public double PaidQuantity {
			get {
				return PaidQuantityField;
			}
			set {
				RegisterChangedField("PaidQuantity");
				this.PaidQuantityField = value;
			}
		}
		public double FreeQuantity {
			get {
				return FreeQuantityField;
			}
			set {
				RegisterChangedField("FreeQuantity");
				this.FreeQuantityField = value;
			}
		}
		public double MaximumFreeQuantity {
			get {
				return MaximumFreeQuantityField;
			}
			set {
				RegisterChangedField("MaximumFreeQuantity");
				this.MaximumFreeQuantityField = value;
			}
		}
		#endregion
	}
}
