using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResClientGetListCartGoods")]
    public class ResClientGetListCartGoodsEntity
    {
        [Key]
        public string ResClientGetListCartGoodsId { get; set; }
    }
}
