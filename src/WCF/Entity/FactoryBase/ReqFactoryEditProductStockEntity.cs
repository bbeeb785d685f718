using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryEditProductStock")]
    public class ReqFactoryEditProductStockEntity
    {
        [Key]
        public string ReqFactoryEditProductStockId { get; set; }
        public string FactoryId { get; set; }
        [NotMapped]
        public List<TemProductMainEntity> ProductList { get; set; }
    }
}
