/*
 * Input to TemProductMainService.Save: ProductList replaces the staged rows of that FactoryId.
 */
using System.Collections.Generic;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryEditProductStockEntity
    {
        public string FactoryId { get; set; }
        public List<TemProductMainEntity> ProductList { get; set; }
    }
}
