/*
 * Maps the AccessProductCount table, whose rows carry a manage id, a channel, a nullable device
 * code and a creation time. No count column is stored, so totals come from counting rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.LogData
{
    [Table("AccessProductCount")]
    public class AccessProductCountEntity
    {
        [Key]
        public string AccessProductCountId { get; set; }
        public string ManageId { get; set; }
        public string ChannelId { get; set; }
        public int? Device { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
