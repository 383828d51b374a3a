/*
 * Declares an alert that carries only a name, and an entity mapped to table OBOI, keyed by
 * DocEntry.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SAP.JalbeVio.Cockpit.Models {
    class Alert {
        public string Name { get; set; }
    }

    [Table("OBOI")]
    class BusiObjectQuery {
        [System.ComponentModel.DataAnnotations.Key]
        public int DocEntry { get; set; }
        public string Name { get; set; }
        [Column("QueryId")]
        public int QueryId { get; set; }
        [Column("QCategory")]
        public int Category { get; set; }
        public string Desc { get; set; }
        public int MenuId { get; set; }
        /// <summary>
        /// Naming Category here links Query through the QCategory column to the key of UserQuery.
        /// </summary>
        [ForeignKey("Category")]
        public virtual UserQuery Query { get; set; }

    }
}
