using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("UserContact")]
    public class UserContactEntity
    {
        [Key]
        public string UserContactId { get; set; }
    }
}
