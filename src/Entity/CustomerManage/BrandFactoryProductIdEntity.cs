using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("BrandFactoryProductId")]
    public class BrandFactoryProductIdEntity
    {
        [Key]
        public string BrandFactoryProductIdId { get; set; }
    }
}
