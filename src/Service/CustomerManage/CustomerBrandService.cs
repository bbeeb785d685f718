/*
 * Saves a customer brand and replaces its channel rows inside one transaction.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerBrandService : BaseService<CustomerBrandEntity>, ICustomerBrandService
    {
        // 一个事务保存品牌并以 list 替换其渠道
        public void SaveBrands(string keyValue, CustomerBrandEntity entity, List<CustomerBrandChannelEntity> list)
        {
            using (var db = BaseRepository().BeginTrans())
            {
                // The returned key lets the channels of a newly inserted brand point at its
                // generated id. list must be non-null, and an empty list just clears the channels.
                keyValue = SaveForm(db, keyValue, entity);
                db.Delete<CustomerBrandChannelEntity>(t => t.CustomerBrandId == keyValue);
                list.ForEach(t => Create(t).CustomerBrandId = keyValue);
                db.Insert(list);
                db.Commit();
            }
        }
    }
}
