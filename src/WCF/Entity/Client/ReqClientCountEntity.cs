using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientCount")]
    public class ReqClientCountEntity
    {
        [Key]
        public string ReqClientCountId { get; set; }
    }
}
