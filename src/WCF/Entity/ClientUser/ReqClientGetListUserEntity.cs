using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    [Table("ReqClientGetListUser")]
    public class ReqClientGetListUserEntity
    {
        [Key]
        public string ReqClientGetListUserId { get; set; }
    }
}
