/*
 * Maps CustomerTem rows that hold FullName, Mobile and an optional CreateDate for a CustomerId;
 * the key must be set before Insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerTem")]
    public class CustomerTemEntity
    {
        [Key]
        public string CustomerTemId { get; set; }
        public string CustomerId { get; set; }
        public string FullName { get; set; }
        public string Mobile { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
