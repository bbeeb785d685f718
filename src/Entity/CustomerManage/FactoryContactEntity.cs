using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryContact")]
    public class FactoryContactEntity
    {
        [Key]
        public string FactoryContactId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
    }
}
