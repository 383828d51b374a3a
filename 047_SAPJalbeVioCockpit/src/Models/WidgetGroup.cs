/*
 * Declares an empty data-contract type, so serializing it yields an object with no members.
 */
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using System.Web.Script.Serialization;

namespace SAP.JalbeVio.Cockpit.Models {
    [DataContract]
    public class WidgetGroup {}
}
