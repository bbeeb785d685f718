/*
 * Wraps a list of Product_SpecEntity rows sent together in one request.
 */
using System.Collections.Generic;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryEditProductSpecEntity
    {
        public List<Product_SpecEntity> SpecList { get; set; }
    }
}
