/*
 * Maps table OUQR, keyed by QCategory, holding a query's name and text plus the BusiObjectQuery
 * rows linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace SAP.JalbeVio.Cockpit.Models {
    [Table("OUQR")]
    class UserQuery {
        [System.ComponentModel.DataAnnotations.Key]
        public int QCategory { get; set; }
        public string QName { get; set; }
        public string QueryText { get; set; }
        public virtual ICollection<BusiObjectQuery> BusiObjectQueries { get; set; }
    }
}
