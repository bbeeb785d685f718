/*
 * Maps the ProductGoldTypeItem table of gold type item names, each scoped to one factory through
 * FactoryId and keyed by its own string id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("ProductGoldTypeItem")]
    public class ProductGoldTypeItemEntity
    {
        [Key]
        public string ProductGoldTypeItemId { get; set; }
        public string FactoryId { get; set; }
        public string GoldTypeItemName { get; set; }
    }
}
