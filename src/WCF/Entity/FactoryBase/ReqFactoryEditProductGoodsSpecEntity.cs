/*
 * Wraps a list of GoodsSpecEntity rows sent together in one request.
 */
using System.Collections.Generic;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryEditProductGoodsSpecEntity
    {
        public List<GoodsSpecEntity> GoodsSpecList { get; set; }
    }
}
