using System.Web.Script.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace SAP.JalbeVio.Cockpit.Models {
    /// <summary>
    /// Carries a name under its key AbsEntry; internal, so visible only inside this assembly.
    /// </summary>
    internal class Dashboard {
        [System.ComponentModel.DataAnnotations.Key]
        public int AbsEntry { get; set; }
        public string Name { get; set; }
    }
}
