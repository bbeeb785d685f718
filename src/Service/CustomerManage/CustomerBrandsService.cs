/*
 * Keeps the list of brands assigned to a customer, read by customer id and rewritten as a whole.
 * The static Replace takes an open repository and leaves the commit to its caller, so
 * CustomerService can rewrite brands inside its own transaction.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Data.Repository;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerBrandsService : BaseService<CustomerBrandsEntity>, ICustomerBrandsService
    {
        // queryJson 为客户Id
        public IEnumerable<CustomerBrandsEntity> GetListById(string queryJson)
        {
            return BaseRepository().FindList<CustomerBrandsEntity>(t => t.CustomerId == queryJson);
        }

        public void SaveBrandsForm(List<CustomerBrandsEntity> entitys, string customerId)
        {
            using (var db = BaseRepository().BeginTrans())
            {
                Replace(db, entitys, customerId);
                db.Commit();
            }
        }

        /// <summary>
        /// 以 entitys 替换该客户的品牌列表
        /// </summary>
        public static void Replace(Repository db, List<CustomerBrandsEntity> entitys, string customerId)
        {
            // Every existing row of the customer is deleted first. Incoming rows get a key and
            // CreateDate and are forced onto customerId.
            db.Delete<CustomerBrandsEntity>(t => t.CustomerId == customerId);
            entitys.ForEach(t => Create(t).CustomerId = customerId);
            db.Insert(entitys);
        }
    }
}
