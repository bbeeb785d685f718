/*
 * Replaces a factory's staged diamond rows inside one transaction: every existing row for the
 * FactoryId is deleted, then the request's rows are inserted.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using System.Linq;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TemDiamondService : BaseService<TemDiamondEntity>, ITemDiamondService
    {
        /// <summary>
        /// 以请求中的行替换该工厂的导入暂存数据
        /// </summary>
        public void Save(ReqFactoryDiamondEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                db.Delete<TemDiamondEntity>(t => t.FactoryId == data.FactoryId);
                // Each row is stamped with the request's FactoryId before Create, whatever value
                // it carried; Commit follows only if the delete and the insert both ran without
                // throwing.
                db.Insert(data.DiamondList.Select(t => { t.FactoryId = data.FactoryId; return Create(t); }).ToList());
                db.Commit();
            }
        }
    }
}
