/*
 * Business-layer access to user fast-login entries through UserFastLoginService. Most methods pass
 * straight through: lists, lookup by key, grouped lists, contacts by user name, removal, saving
 * and a user-name check. GetList(WcfBaseEntity) is the one place with logic of its own. It
 * replaces each row's stored password with the DES-decrypted value using that row's Secretkey,
 * then clears the key before returning the rows.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.Service.FactoryManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.FactoryUser;

namespace ObmeVex.Application.Busines.FactoryManage
{
    public class UserFastLoginBLL
    {
        /// <summary>
        /// The only state; all methods share this instance.
        /// </summary>
        private IUserFastLoginService service = new UserFastLoginService();

        public IEnumerable<UserFastLoginEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<UserFastLoginEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public IEnumerable<ResFactoryGetListUserFastLoginEntity> GetList(WcfBaseEntity data)
        {
            // Rows come from the service; the loop below changes them in place before they are
            // returned.
            var list = service.GetList(data);
            foreach (var item in list)
            {
                // Each row carries its own key, so decryption uses item.Secretkey. The key must be
                // read here before the next line clears it.
                item.UserPassword = DESEncrypt.Decrypt(item.UserPassword, item.Secretkey);
                // Nulling the key after decryption means the returned rows hold the decrypted
                // password but no longer carry the secret key.
                item.Secretkey = null;
            }
            // Returns the same list object the loop just walked.
            return list;
        }
        public UserFastLoginEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        public List<GroupUserFastLoginEntity> GetGroupList(string queryJson)
        {
            return service.GetGroupList(queryJson);
        }
        public IEnumerable<NewUserContact> GetContactListJson(string userName)
        {
            return service.GetContactListJson(userName);
        }
        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {

                // Bare throw preserves the original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Takes a userIds string and a user name instead of an entity; all three strings go to the
        /// service in this order.
        /// </summary>
        public void SaveForm(string keyValue, string userIds, string UserName)
        {
            try
            {
                service.SaveForm(keyValue, userIds, UserName);
            }
            catch (Exception)
            {

                throw;
            }
        }
        public bool ValidateUserName(string UserName)
        {
            // The bool comes directly from the service; no validation happens in this class.
            return service.ValidateUserName(UserName);
        }
    }
}
