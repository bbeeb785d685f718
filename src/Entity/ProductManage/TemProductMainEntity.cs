using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("TemProductMain")]
    public class TemProductMainEntity
    {
        [Key]
        public string TemProductMainId { get; set; }
    }
}
