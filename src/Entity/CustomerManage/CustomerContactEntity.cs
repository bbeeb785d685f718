using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerContact")]
    public class CustomerContactEntity
    {
        [Key]
        public string CustomerContactId { get; set; }
    }
}
