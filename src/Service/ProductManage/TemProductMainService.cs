/*
 * Replaces a factory's staged product rows inside one transaction: every existing row for the
 * FactoryId is deleted, then ProductList is inserted.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using System.Linq;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TemProductMainService : BaseService<TemProductMainEntity>, ITemProductMainService
    {
        /// <summary>
        /// 以请求中的行替换该工厂的导入暂存数据
        /// </summary>
        public void Save(ReqFactoryEditProductStockEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                db.Delete<TemProductMainEntity>(t => t.FactoryId == data.FactoryId);
                // Rows get the request's FactoryId before Create, and Commit is reached only after
                // both the delete and the insert run without throwing.
                db.Insert(data.ProductList.Select(t => { t.FactoryId = data.FactoryId; return Create(t); }).ToList());
                db.Commit();
            }
        }
    }
}
