/*
 * Manages customer groups and the authorizations attached to them, saving a group together with
 * its authorization changes in one transaction.
 */
using Newtonsoft.Json;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerGroupService : BaseService<CustomerGroupEntity>, ICustomerGroupService
    {
        public IEnumerable<CustomerGroupEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerGroupEntity queryJson)
        {
            return BaseRepository().FindList<CustomerGroupEntity>(t => t.CustomerId == queryJson.CustomerId, pagination);
        }

        // 按实体中填写的字段筛选
        public IEnumerable<CustomerGroupEntity> GetList(CustomerGroupEntity entity)
        {
            // Null properties are dropped from the JSON. Value-type properties are always written,
            // though, so their default values also become filters.
            return GetList(JsonConvert.SerializeObject(entity, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        /// <summary>
        /// 一个事务保存客户组及其授权，新增的授权归入该组
        /// </summary>
        public void Save(string keyValue, CustomerGroupEntity entity, Dictionary<OperationType, List<CustomerAuthorizeEntity>> dicList)
        {
            using (var db = BaseRepository().BeginTrans())
            {
                keyValue = SaveForm(db, keyValue, entity);
                if (dicList != null && dicList.TryGetValue(OperationType.Add, out var list))
                {
                    // Base Save only fills keys and CreateDate, so new authorizations are tied to
                    // the group's key here. Updated and deleted rows keep their own group id.
                    list.ForEach(t => t.CustomerGroupId = keyValue);
                }
                Save(db, dicList);
                db.Commit();
            }
        }

        // 同一客户下是否已有同名客户组
        public bool CheckCustomerGroup(CustomerGroupEntity entity)
        {
            // The group's own id is excluded, so saving an unchanged name does not clash with
            // itself.
            return BaseRepository().IQueryable<CustomerGroupEntity>(t => t.CustomerId == entity.CustomerId && t.FullName == entity.FullName && t.CustomerGroupId != entity.CustomerGroupId).Any();
        }
    }
}
