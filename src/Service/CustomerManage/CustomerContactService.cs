/*
 * Stores customer contacts who log in with a user name and password. Passwords are kept encrypted
 * under a per-row key held in Secretkey. Saving passes through Encrypt, which compares against the
 * stored row to avoid encrypting twice. Login encrypts the offered password with the user's key
 * and compares the two results.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerContactService : BaseService<CustomerContactEntity>, ICustomerContactService
    {
        public IEnumerable<CustomerContactEntity> GetPageList(Pagination pagination, ReqClientGetListUserEntity entity)
        {
            return BaseRepository().FindList<CustomerContactEntity>(t => t.CustomerId == entity.CustomerId, pagination);
        }

        public override string SaveForm(string keyValue, CustomerContactEntity entity)
        {
            // The stored row is loaded only for a non-empty keyValue, so that Encrypt can tell
            // whether the password text changed.
            return base.SaveForm(keyValue, Encrypt(entity, string.IsNullOrEmpty(keyValue) ? null : GetEntity(keyValue)));
        }

        /// <summary>
        /// 密码与已存行（stored）的不同时以新密钥 DES 加密，未改的保持原样
        /// </summary>
        public static CustomerContactEntity Encrypt(CustomerContactEntity entity, CustomerContactEntity stored = null)
        {
            // A null password, or one equal to the stored and already encrypted value, is left
            // untouched, and so is Secretkey.
            if (entity.UserPassword != null && entity.UserPassword != stored?.UserPassword)
            {
                // Each password change gets a fresh key of 32 hex digits taken from a Guid.
                entity.Secretkey = Guid.NewGuid().ToString("N");
                entity.UserPassword = DESEncrypt.Encrypt(entity.UserPassword, entity.Secretkey);
            }
            return entity;
        }

        public void UpdateState(string keyValue, int State)
        {
            BaseRepository().Update(new CustomerContactEntity { CustomerContactId = keyValue, State = State });
        }

        public CustomerContactEntity UserLogin(CustomerContactEntity entity)
        {
            var user = BaseRepository().FindEntity<CustomerContactEntity>(t => t.UserName == entity.UserName);
            // Returns null when the user name is unknown or the encrypted passwords differ.
            return user != null && user.UserPassword == DESEncrypt.Encrypt(entity.UserPassword, user.Secretkey) ? user : null;
        }

        // 账号是否已被其他联系人使用
        public bool UserCheck(CustomerContactEntity entity)
        {
            return BaseRepository().IQueryable<CustomerContactEntity>(t => t.UserName == entity.UserName && t.CustomerContactId != entity.CustomerContactId).Any();
        }

        public IEnumerable<CustomerContactEntity> GetList(WcfBaseEntity data)
        {
            return BaseRepository().FindList<CustomerContactEntity>(t => t.CustomerId == data.CustomerId);
        }

        // 该客户及其下级客户的Id
        public IEnumerable<string> GetManageList(string CustomerId)
        {
            var service = new CustomerService();
            // Uses the customer's ClassList to collect that customer and every customer beneath
            // it.
            return service.GetManageList(service.GetEntity(CustomerId).ClassList).Select(t => t.CustomerId).ToList();
        }
    }
}
