using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetListFactoryProduct")]
    public class ReqClientGetListFactoryProductEntity
    {
        [Key]
        public string ReqClientGetListFactoryProductId { get; set; }
    }
}
