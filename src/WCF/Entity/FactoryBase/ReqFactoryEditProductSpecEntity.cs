using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryEditProductSpec")]
    public class ReqFactoryEditProductSpecEntity
    {
        [Key]
        public string ReqFactoryEditProductSpecId { get; set; }
        [NotMapped]
        public List<Product_SpecEntity> SpecList { get; set; }
    }
}
