/*
 * Groups contact users for fast login. Rows that share a UserName form one group, and each row
 * links one UserContactId to it. GetList finds the caller's groups and returns the contact details
 * of every member. SaveForm rewrites a group inside one transaction. GetContactListJson passes a
 * group's ids to UserContactService.GetListFast.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.FactoryUser;
using ObmeVex.Data.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class UserFastLoginService : BaseService<UserFastLoginEntity>, IUserFastLoginService
    {
        /// <summary>
        /// 调用者所在各组的用户，密码为以 Secretkey 加密的原值
        /// </summary>
        public List<ResFactoryGetListUserFastLoginEntity> GetList(WcfBaseEntity data)
        {
            var db = BaseRepository();
            // The names of every group the caller belongs to.
            var names = db.IQueryable<UserFastLoginEntity>(t => t.UserContactId == data.UserId).Select(t => t.UserName);
            var ids = db.IQueryable<UserFastLoginEntity>(t => names.Contains(t.UserName)).Select(t => t.UserContactId);
            // Example: if caller U1 shares group g with U2, the result holds both U1 and U2, the
            // caller included. The stored password and Secretkey are returned as stored.
            return db.IQueryable<UserContactEntity>(t => ids.Contains(t.UserContactId)).Select(t => new ResFactoryGetListUserFastLoginEntity
            {
                UserContactId = t.UserContactId,
                UserName = t.UserName,
                UserPassword = t.UserPassword,
                Secretkey = t.Secretkey
            }).ToList();
        }

        /// <summary>
        /// 按用户名分组
        /// </summary>
        public List<GroupUserFastLoginEntity> GetGroupList(string queryJson)
        {
            // Example: rows (g, U1) and (g, U2) become one entry with UserName g and UserIds
            // "U1,U2".
            return GetList(queryJson).GroupBy(t => t.UserName)
                .Select(g => new GroupUserFastLoginEntity { UserName = g.Key, UserIds = string.Join(",", g.Select(t => t.UserContactId)) }).ToList();
        }

        public IEnumerable<NewUserContact> GetContactListJson(string userName)
        {
            var ids = BaseRepository().IQueryable<UserFastLoginEntity>(t => t.UserName == userName).Select(t => t.UserContactId).ToArray();
            return new UserContactService().GetListFast(ids);
        }

        /// <summary>
        /// keyValue：原组的用户名（新增为空），组内用户替换为 userIds（逗号分隔）
        /// </summary>
        public void SaveForm(string keyValue, string userIds, string UserName)
        {
            using (var db = new Repository().BeginTrans())
            {
                if (!string.IsNullOrEmpty(keyValue))
                {
                    // Removes the group under its old name, so a renamed group does not keep its
                    // old rows.
                    db.Delete<UserFastLoginEntity>(t => t.UserName == keyValue);
                }
                // Empty entries are dropped, so "U1,,U2," gives two rows, both under the new
                // UserName.
                db.Insert(userIds.Split(',', StringSplitOptions.RemoveEmptyEntries)
                    .Select(id => Create(new UserFastLoginEntity { UserName = UserName, UserContactId = id })).ToList());
                db.Commit();
            }
        }

        /// <summary>
        /// 用户名未被使用则 true
        /// </summary>
        public bool ValidateUserName(string UserName)
        {
            return !BaseRepository().IQueryable<UserFastLoginEntity>(t => t.UserName == UserName).Any();
        }
    }
}
