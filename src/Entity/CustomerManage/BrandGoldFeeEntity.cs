using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("BrandGoldFee")]
    public class BrandGoldFeeEntity
    {
        [Key]
        public string BrandGoldFeeId { get; set; }
    }
}
