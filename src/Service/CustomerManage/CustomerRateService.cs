/*
 * Reads the rates for a set of customers and saves one rate row per customer, updating or
 * inserting as needed.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.ClientUser;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerRateService : BaseService<CustomerRateEntity>, ICustomerRateService
    {
        public IEnumerable<CustomerRateEntity> GetList(string[] stringCustomerIds)
        {
            return BaseRepository().FindList<CustomerRateEntity>(t => stringCustomerIds.Contains(t.CustomerId));
        }

        // 每个客户一行费率：有则修改，无则新增
        public void Save(ReqClientEditListCustomerRateEntity data)
        {
            using (var db = BaseRepository().BeginTrans())
            {
                foreach (var item in data.CustomerRateList)
                {
                    // When a row exists, its id makes SaveForm update and overwrite the item's own
                    // key. When none exists, null is passed and the item is inserted, keeping its
                    // own key or receiving a new Guid.
                    SaveForm(db, db.FindEntity<CustomerRateEntity>(t => t.CustomerId == item.CustomerId)?.CustomerRateId, item);
                }
                db.Commit();
            }
        }
    }
}
