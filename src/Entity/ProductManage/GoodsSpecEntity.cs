using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("GoodsSpec")]
    public class GoodsSpecEntity
    {
        [Key]
        public string GoodsSpecId { get; set; }
    }
}
