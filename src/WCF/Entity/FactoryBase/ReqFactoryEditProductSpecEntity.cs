using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryEditProductSpec")]
    public class ReqFactoryEditProductSpecEntity
    {
        [Key]
        public string ReqFactoryEditProductSpecId { get; set; }
    }
}
