/*
 * Service contract for Product_SpecEntity records, adding paged and plain queries from a factory
 * request, a lookup by a list of ids and a batch update from an edit request.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    public interface ISpecService : IBaseService<Product_SpecEntity>
    {
        IEnumerable<Product_SpecEntity> GetPageList(Pagination pagination, ReqFactoryGetProductSpecListEntity data);
        /// <summary>
        /// This and the next overload of GetList take a request object and a list of ids, alongside
        /// the inherited query JSON version.
        /// </summary>
        IEnumerable<Product_SpecEntity> GetList(ReqFactoryGetProductSpecListEntity data);
        IEnumerable<Product_SpecEntity> GetList(List<string> Ids);
        void BatchUpdate(ReqFactoryEditProductSpecEntity data);
    }
}
