/*
 * A serializable list of GeneralData entries, adding no members of its own.
 */
namespace SAP.JalbeVio.DIAPI.DataObject {
	public sealed class GeneralDataCollection : SerializableList<GeneralData> {
	}
}
