/*
 * Maps an entity onto the existing sysobjects table, keyed by its id column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SAP.JalbeVio.Cockpit.Models
{
  [Table("sysobjects")]
  internal class Dummy
  {
    [Key]
    [Column("id")]
    public string Id { get; set; }
  }
}
