/*
 * A serializable string-keyed dictionary. Its Child method returns the nested
 * GeneralDataCollection stored under a given name, creating it on first access.
 */
using System;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public sealed class GeneralData : SerializableDictionary {

    public GeneralDataCollection Child(string dataName) {
      // On first access an empty collection is stored, with its root name set to the name plus
      // "Collection", so "Lines" gives "LinesCollection".
      if (!ContainsKey(dataName))
        Add(dataName, new GeneralDataCollection { RootName = dataName + "Collection" });
      GeneralDataCollection child = this[dataName] as GeneralDataCollection;
      if (child != null) {
        return child;
      }
      else {
        throw new ArgumentException(dataName + " does not represent an object of type GeneralDataCollection.");
      }
    }

  }
}
