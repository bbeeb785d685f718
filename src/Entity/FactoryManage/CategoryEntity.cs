using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("Category")]
    public class CategoryEntity
    {
        [Key]
        public string CategoryId { get; set; }
    }
}
