using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("OrderParameters")]
    public class OrderParametersEntity
    {
        [Key]
        public string OrderParametersId { get; set; }
    }
}
