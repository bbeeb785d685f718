/*
 * Maps FactoryProductGoldTypeItem, a nullable Discount for one GoldTypeItemId under a CustomerId
 * and FactoryId; Update leaves a null Discount as stored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductGoldTypeItem")]
    public class FactoryProductGoldTypeItemEntity
    {
        [Key]
        public string FactoryProductGoldTypeItemId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public decimal? Discount { get; set; }
        public string GoldTypeItemId { get; set; }
    }
}
