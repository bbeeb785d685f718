/*
 * Lists and batch-edits product specs. The factory and keyword filters are optional and are
 * skipped when empty. The paged variant reuses the full filtered list and hands it to
 * Repository.FindList for paging.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class SpecService : BaseService<Product_SpecEntity>, ISpecService
    {
        public IEnumerable<Product_SpecEntity> GetPageList(Pagination pagination, ReqFactoryGetProductSpecListEntity data)
        {
            // The whole filtered list is built before Repository.FindList applies the pagination.
            return Repository.FindList(GetList(data), pagination);
        }

        public IEnumerable<Product_SpecEntity> GetList(ReqFactoryGetProductSpecListEntity data)
        {
            // The keyword matches a substring of the spec name; with no factory and no keyword,
            // every spec is returned.
            return BaseRepository().FindList<Product_SpecEntity>(t => (string.IsNullOrEmpty(data.FactoryId) || t.FactoryId == data.FactoryId)
                && (string.IsNullOrEmpty(data.KeyWord) || t.SpecName.Contains(data.KeyWord)));
        }

        public IEnumerable<Product_SpecEntity> GetList(List<string> Ids)
        {
            return BaseRepository().FindList<Product_SpecEntity>(t => Ids.Contains(t.SpecId));
        }

        public void BatchUpdate(ReqFactoryEditProductSpecEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                // Every spec in the request is updated inside one transaction and committed
                // together.
                db.Update(data.SpecList);
                db.Commit();
            }
        }
    }
}
