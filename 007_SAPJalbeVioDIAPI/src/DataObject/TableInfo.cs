/*
 * Holds a single Name string; setting it first passes "Name" to RegisterChangedField.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TableInfo : DIData {
		private  string NameField;		public  string Name {
			get {
				return NameField;
			}
			set {
				RegisterChangedField("Name");
				NameField = value;
			}
		}

	}
}
