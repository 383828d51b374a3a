/*
 * Describes a cockpit page by key, access permission and display order.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace SAP.JalbeVio.Cockpit.Models {
    public class CockpitPage {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// DefaultValue only marks the default for serializers and tools; it does not set the
        /// property on construction.
        /// </summary>
        [DefaultValue(AccessPermission.all)]
        public AccessPermission Permission { get; set; }
        public int Order { get; set; }

        // for converting from cockpit
        [IgnoreDataMember]
        public string PermissionString { get; set; }
    }
}
