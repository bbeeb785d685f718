/*
 * Manages customers arranged as a tree. Each customer's ClassList holds comma-separated ids whose
 * first entry is the top customer, and GetManageList finds a subtree by prefix on it. A ParentId
 * of "0" marks a top-level customer. Saving writes the customer, its brand list and its first
 * contact in one transaction, and the private Update helper loads, changes and saves a single
 * field.
 */
using Newtonsoft.Json;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerService : BaseService<CustomerEntity>, ICustomerService
    {
        /// <summary>
        /// 按请求中填写的字段筛选
        /// </summary>
        public IEnumerable<CustomerEntity> GetList(ReqClientEditCustomerEntity Domain)
        {
            // Request members with no matching CustomerEntity property are skipped by Filter. Null
            // members are not serialised and so do not filter.
            return GetList(JsonConvert.SerializeObject(Domain, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        // 门店：非顶级客户
        public IEnumerable<CustomerEntity> GetStorePageList(Pagination pagination, string queryJson)
        {
            // Filtering and the store condition run in memory before the result is paged.
            return Repository.FindList(GetList(queryJson).Where(t => t.ParentId != "0"), pagination);
        }

        // 调用者客户的下级客户
        public IEnumerable<CustomerEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerEntity data)
        {
            return BaseRepository().FindList<CustomerEntity>(t => t.ParentId == data.CustomerId, pagination);
        }

        public CustomerEntity GetTopEntity(string keyValue)
        {
            // The first id in ClassList names the top customer, which is loaded and returned.
            return GetEntity(GetEntity(keyValue).ClassList.Split(',')[0]);
        }

        public CustomerEntity GetEntityByEnCode(string EnCode)
        {
            return BaseRepository().FindEntity<CustomerEntity>(t => t.EnCode == EnCode);
        }

        public IEnumerable<CustomerEntity> GetTopCustomerList()
        {
            return BaseRepository().FindList<CustomerEntity>(t => t.ParentId == "0");
        }

        // ClassList 为该节点及其下级
        public IEnumerable<CustomerEntity> GetManageList(string classList)
        {
            // The trailing comma prevents partial id matches. For "a,b", the rows "a,b" and
            // "a,b,c" match, but "a,bc" does not.
            return BaseRepository().FindList<CustomerEntity>(t => t.ClassList == classList || t.ClassList.StartsWith(classList + ","));
        }

        public bool ExistFullName(string fullName, string keyValue)
        {
            return BaseRepository().IQueryable<CustomerEntity>(t => t.FullName == fullName && t.CustomerId != keyValue).Any();
        }

        public void OpenCheckMark(string keyValue, int checkmark)
        {
            Update(keyValue, t => t.CheckMark = checkmark);
        }

        /// <summary>
        /// 一个事务保存客户、其品牌（brands 为逗号分隔的品牌Id）和第一个联系人
        /// </summary>
        public void SaveForm(string keyValue, CustomerEntity entity, string brands = null, string UserName = null, string UserPassword = null)
        {
            if (string.IsNullOrEmpty(keyValue))
            {
                // The new key is made before saving so it can be appended to the incoming
                // ClassList. A supplied keyValue leaves ClassList as given.
                keyValue = Guid.NewGuid().ToString();
                entity.ClassList += keyValue;
            }
            using (var db = BaseRepository().BeginTrans())
            {
                SaveForm(db, keyValue, entity);
                if (brands != null)
                {
                    // A null brands value keeps the current brand rows. An empty string clears
                    // them, since splitting it yields no ids.
                    CustomerBrandsService.Replace(db, brands.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(t => new CustomerBrandsEntity { CustomerBrandId = t }).ToList(), keyValue);
                }
                if (!string.IsNullOrEmpty(UserName))
                {
                    // The earliest-created contact is the one updated; if there is none, null is
                    // passed and a new contact is inserted. Passing it to Encrypt keeps an
                    // unchanged password from being encrypted again.
                    var contact = db.IQueryable<CustomerContactEntity>(t => t.CustomerId == keyValue).OrderBy(t => t.CreateDate).FirstOrDefault();
                    CustomerContactService.SaveForm(db, contact?.CustomerContactId, CustomerContactService.Encrypt(new CustomerContactEntity { CustomerId = keyValue, UserName = UserName, UserPassword = UserPassword }, contact));
                }
                db.Commit();
            }
        }

        public void UpdateState(string keyValue, int State)
        {
            Update(keyValue, t => t.State = State);
        }

        // APP 注册地址带上客户Id
        public void UpdateRegUrl(string keyValue)
        {
            Update(keyValue, t => t.RegUrl = "Register?CustomerId=" + keyValue);
        }

        // 报表客户的所有下级客户
        public IEnumerable<CustomerEntity> GetSonOfCustomer(ReqClientReportEntity data)
        {
            // The reporting customer itself is removed from its own subtree.
            return GetManageList(GetEntity(data.CustomerId).ClassList).Where(t => t.CustomerId != data.CustomerId).ToList();
        }

        /// <summary>
        /// Loads the row, applies set and writes it back on a repository that is disposed
        /// afterwards.
        /// </summary>
        private void Update(string keyValue, Action<CustomerEntity> set)
        {
            using (var db = BaseRepository())
            {
                var entity = db.FindEntity<CustomerEntity>(keyValue);
                set(entity);
                db.Update(entity);
            }
        }
    }
}
