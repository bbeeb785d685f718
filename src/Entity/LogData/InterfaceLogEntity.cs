/*
 * Maps the InterfaceLog table, where each row records a customer, an interface name and a time.
 * The Count property is excluded by NotMapped, so it is only filled in memory or by a query
 * projection and is never saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.LogData
{
    [Table("InterfaceLog")]
    public class InterfaceLogEntity
    {
        [Key]
        public string InterfaceLogId { get; set; }
        public string CustomerId { get; set; }
        public string InterfaceName { get; set; }
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 活跃度统计：调用次数
        /// </summary>
        [NotMapped]
        public int Count { get; set; }
    }
}
