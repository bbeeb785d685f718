/*
 * Maps the ActivateCount table, whose rows carry a manage id, a nullable device code and a
 * creation time. There is no stored count, so totals come from counting rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.LogData
{
    [Table("ActivateCount")]
    public class ActivateCountEntity
    {
        [Key]
        public string ActivateCountId { get; set; }
        public string ManageId { get; set; }
        public int? Device { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
