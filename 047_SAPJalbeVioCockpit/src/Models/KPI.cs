/*
 * Maps KPI rows in OKPI by key only; name, value, goal and trend are NotMapped, so they are filled
 * in memory rather than loaded or saved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SAP.JalbeVio.Cockpit.Models
{
    [Table("OKPI")]
    class KPI
    {
        /// <summary>
        /// The caller must supply the key, because DatabaseGenerated None turns off database
        /// generation.
        /// </summary>
        [Column("AbsEntry")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AbsEntry { get; set; }

        [NotMapped]
        public string Name { get; set; }

        [NotMapped]
        public double Value { get; set; }

        [NotMapped]
        public double Goal { get; set; }

        [NotMapped]
        public double Trend { get; set; }
    }

}
