/*
 * A serializable list of GeneralDataParams, adding no members of its own.
 */
namespace SAP.JalbeVio.DIAPI.DataObject {
	public sealed class GeneralCollectionParams : SerializableList<GeneralDataParams> {
	}
}
