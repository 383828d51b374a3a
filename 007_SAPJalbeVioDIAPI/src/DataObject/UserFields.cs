using System;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// User-defined fields of a data object, keyed by their U_ names.
    /// </summary>
    public class UserFields : Dictionary<string, Object>
    {
    }
}
