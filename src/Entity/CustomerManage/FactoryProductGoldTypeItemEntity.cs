using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductGoldTypeItem")]
    public class FactoryProductGoldTypeItemEntity
    {
        [Key]
        public string FactoryProductGoldTypeItemId { get; set; }
    }
}
