using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Deduction Tax Group Params Data Object.
	/// </summary>
	public class DeductionTaxGroupParams : DIData
	{

		/// <summary>
		/// Group key code, unique
		/// </summary>
		private long GroupKeyField;

		/// <summary>
		/// Group key code, unique
		/// </summary>
		public long GroupKey {
			
			// Reads zero until set. Zero is a real value of the field, so it cannot show whether
			// GroupKey was given; the changed-field record can.
			get {
				
                return this.GroupKeyField;
            }
			set {
				RegisterChangedField("GroupKey");
                this.GroupKeyField = value;
            }
        }
    }
}
