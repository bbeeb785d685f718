using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryGetProductSpecList")]
    public class ReqFactoryGetProductSpecListEntity
    {
        [Key]
        public string ReqFactoryGetProductSpecListId { get; set; }
    }
}
