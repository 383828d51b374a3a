/*
 * A serializable string-to-object dictionary, adding no members of its own.
 */
namespace SAP.JalbeVio.DIAPI.DataObject {
	public sealed class GeneralDataParams : SerializableDictionary {
	}
}
