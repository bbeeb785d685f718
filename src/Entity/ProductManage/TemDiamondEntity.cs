using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("TemDiamond")]
    public class TemDiamondEntity
    {
        [Key]
        public string TemDiamondId { get; set; }
    }
}
