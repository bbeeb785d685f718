/*
 * Maps BrandGoldFee per brand and factory; GoldFee is a nullable decimal, so the null-skipping
 * Update leaves it unchanged when it is unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("BrandGoldFee")]
    public class BrandGoldFeeEntity
    {
        [Key]
        public string BrandGoldFeeId { get; set; }
        public string BrandId { get; set; }
        public string FactoryId { get; set; }
        public decimal? GoldFee { get; set; }
    }
}
