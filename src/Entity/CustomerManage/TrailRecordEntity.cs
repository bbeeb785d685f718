/*
 * Maps the TrailRecord table, which holds text entries attached to another record by ObjectId and
 * stamped with a creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("TrailRecord")]
    public class TrailRecordEntity
    {
        [Key]
        public string TrailRecordId { get; set; }
        /// <summary>
        /// No type column sits beside this id, so the row alone does not say which table it points
        /// into.
        /// </summary>
        public string ObjectId { get; set; }
        public string TrailContent { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
