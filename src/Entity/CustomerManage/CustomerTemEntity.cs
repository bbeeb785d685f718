using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerTem")]
    public class CustomerTemEntity
    {
        [Key]
        public string CustomerTemId { get; set; }
    }
}
