/*
 * Maps BrandFactoryProductGoldTypeItem, scoped only by BrandId and FactoryId; the key must be set
 * before Insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("BrandFactoryProductGoldTypeItem")]
    public class BrandFactoryProductGoldTypeItemEntity
    {
        [Key]
        public string BrandFactoryProductGoldTypeItemId { get; set; }
        public string BrandId { get; set; }
        public string FactoryId { get; set; }
    }
}
