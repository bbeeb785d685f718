using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryUser
{
    [Table("ResFactoryGetListUserFastLogin")]
    public class ResFactoryGetListUserFastLoginEntity
    {
        [Key]
        public string ResFactoryGetListUserFastLoginId { get; set; }
        public string UserPassword { get; set; }
        public string Secretkey { get; set; }
    }
}
