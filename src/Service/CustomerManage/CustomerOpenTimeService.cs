/*
 * Replaces the opening-time rows of the customers named in a list, within one transaction.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerOpenTimeService : BaseService<CustomerOpenTimeEntity>, ICustomerOpenTimeService
    {
        // 以 list 替换其客户的营业时间
        public void SaveOpenTime(List<CustomerOpenTimeEntity> list)
        {
            var customerIds = list.Select(t => t.CustomerId).Distinct().ToList();
            using (var db = BaseRepository().BeginTrans())
            {
                // Only customers present in list lose their old rows, so an empty list deletes
                // nothing. Each new row gets a key and CreateDate before insert.
                db.Delete<CustomerOpenTimeEntity>(t => customerIds.Contains(t.CustomerId));
                db.Insert(list.Select(t => Create(t)).ToList());
                db.Commit();
            }
        }
    }
}
