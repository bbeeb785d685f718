/*
 * Maintains staged stock rows in two ways, each inside one transaction with a single Commit at the
 * end. SaveForm runs the base per-row SaveForm on a shared db. Save deletes every staged row of
 * the request's FactoryId and inserts the rows sent.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TemProductStockService : BaseService<TemProductStockEntity>, ITemProductStockService
    {
        /// <summary>
        /// 主键已存在的行修改，其余新增
        /// </summary>
        public void SaveForm(List<TemProductStockEntity> entityList)
        {
            using (var db = new Repository().BeginTrans())
            {
                // All rows share the one db transaction, and each is keyed by its own
                // TemProductStockId.
                entityList.ForEach(t => SaveForm(db, t.TemProductStockId, t));
                db.Commit();
            }
        }

        /// <summary>
        /// 以请求中的行替换该工厂的导入暂存数据
        /// </summary>
        public void Save(ReqFactoryStockEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                db.Delete<TemProductStockEntity>(t => t.FactoryId == data.FactoryId);
                // Rows are stamped with the request's FactoryId before insert, whatever they
                // carried.
                db.Insert(data.StockList.Select(t => { t.FactoryId = data.FactoryId; return Create(t); }).ToList());
                db.Commit();
            }
        }
    }
}
