using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryCount")]
    public class ReqFactoryCountEntity
    {
        [Key]
        public string ReqFactoryCountId { get; set; }
        public string FactoryId { get; set; }
    }
}
