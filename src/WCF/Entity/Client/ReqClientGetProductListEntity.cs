using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetProductList")]
    public class ReqClientGetProductListEntity
    {
        [Key]
        public string ReqClientGetProductListId { get; set; }
        public int? Device { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string ChannelId { get; set; }
        public string CategoryId { get; set; }
        public string GoldTypeItemId { get; set; }
        public string TagItemId { get; set; }
        public string KeyWord { get; set; }
    }
}
