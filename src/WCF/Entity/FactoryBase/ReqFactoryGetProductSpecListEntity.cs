using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryGetProductSpecList")]
    public class ReqFactoryGetProductSpecListEntity
    {
        [Key]
        public string ReqFactoryGetProductSpecListId { get; set; }
        public string FactoryId { get; set; }
        public string KeyWord { get; set; }
    }
}
