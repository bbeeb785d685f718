using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("ProductTag")]
    public class ProductTagEntity
    {
        [Key]
        public string ProductTagId { get; set; }
    }
}
