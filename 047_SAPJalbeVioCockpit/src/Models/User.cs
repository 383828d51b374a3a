/*
 * Maps user rows from OUSR, keyed by a short USERID that the caller supplies, along with the
 * USER_CODE and U_NAME columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SAP.JalbeVio.Cockpit.Models
{
    [Table("OUSR")]
    class User
    {
        [Column("USERID")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public short UserId { get; set; }

        [Column("USER_CODE")]
        public string UserCode { get; set; }

        [Column("U_NAME")]
        public int UserName { get; set; }
    }
}
