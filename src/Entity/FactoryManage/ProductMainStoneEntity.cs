/*
 * Maps the ProductMainStone table of main stone names, each scoped to one factory through
 * FactoryId and keyed by a string id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("ProductMainStone")]
    public class ProductMainStoneEntity
    {
        [Key]
        public string ProductMainStoneId { get; set; }
        public string FactoryId { get; set; }
        public string MainStoneName { get; set; }
    }
}
