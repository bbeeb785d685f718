/*
 * Maps OrderNote, Note text with an optional CreateDate under an OrderId; notes come back
 * unordered unless sorted, for example with sidx set to CreateDate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderNote")]
    public class OrderNoteEntity
    {
        [Key]
        public string OrderNoteId { get; set; }
        public string OrderId { get; set; }
        public string Note { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
