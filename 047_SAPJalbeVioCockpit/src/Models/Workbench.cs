/*
 * Declares part of an internal partial type holding a Name.
 */
using System.Web.Script.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace SAP.JalbeVio.Cockpit.Models {
    internal partial class Workbench {
        public string Name { get; set; }
    }
}
