using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryGetProductList")]
    public class ReqFactoryGetProductListEntity
    {
        [Key]
        public string ReqFactoryGetProductListId { get; set; }
        public string FactoryId { get; set; }
        public string ChannelId { get; set; }
        public string CategoryId { get; set; }
        public string GoldTypeItemId { get; set; }
        public int? ShelfState { get; set; }
        public string KeyWord { get; set; }
    }
}
