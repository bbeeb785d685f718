/*
 * Maps the Customer tree, with ParentId, Layer and ClassList beside the name and code. Layer is a
 * non-nullable int, so Update always writes it, and an unset Layer is stored as 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Customer")]
    public class CustomerEntity
    {
        [Key]
        public string CustomerId { get; set; }
        public string ParentId { get; set; }
        public int Layer { get; set; }
        public string ClassList { get; set; }
        public string EnCode { get; set; }
        public string FullName { get; set; }
        public int? State { get; set; }
        public int? CheckMark { get; set; }
        public string RegUrl { get; set; }
    }
}
