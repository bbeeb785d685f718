using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("BrandFactoryProductId")]
    public class BrandFactoryProductIdEntity
    {
        [Key]
        public string BrandFactoryProductIdId { get; set; }
        public string BrandId { get; set; }
        public string FactoryId { get; set; }
    }
}
