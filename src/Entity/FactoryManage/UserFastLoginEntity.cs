using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("UserFastLogin")]
    public class UserFastLoginEntity
    {
        [Key]
        public string UserFastLoginId { get; set; }
    }
}
