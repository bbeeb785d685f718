/*
 * Maps CustomerContact rows under a CustomerId with UserName, UserPassword, Secretkey, State and
 * CreateDate. Every column except the key is nullable, so Update cannot blank any of them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerContact")]
    public class CustomerContactEntity
    {
        [Key]
        public string CustomerContactId { get; set; }
        public string CustomerId { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public string Secretkey { get; set; }
        public int? State { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
