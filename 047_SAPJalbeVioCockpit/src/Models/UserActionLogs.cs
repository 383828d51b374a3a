/*
 * Holds action log rows from OUAL and business object descriptions from OBOB, which name a table,
 * key, title field and description field; UserActionBrief carries only a title and description
 * text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SAP.JalbeVio.Cockpit.Models
{
    [Table("OUAL")]
    class UserActionLog
    {
        /// <summary>
        /// There is no Key attribute, so Entity Framework uses the property named Id as the key by
        /// convention.
        /// </summary>
        public int Id { get; set; }

        public string ActionType { get; set; }

        public string ObjectId { get; set; }

        public string ObjectKey { get; set; }
    }

    [Table("OBOB")]
    class BusiObjectBrief
    {
        /// <summary>
        /// A string key, the same type as UserActionLog.ObjectId.
        /// </summary>
        [Key]
        public string ObjectId { get; set; }

        public string TableName { get; set; }

        public string PrimaryKey { get; set; }

        public string TitleField { get; set; }

        public string DescField { get; set; }
    }

    class UserActionBrief
    {
        public string Title { get; set; }

        public string Desc { get; set; }
    }
}
