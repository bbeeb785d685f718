/*
 * Service contract for UserFastLogin entities. It adds a list from a WCF request and a grouped
 * list from a query JSON string, a contact lookup by user name, a save tying user ids to a user
 * name, and a user-name validation.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.FactoryUser;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.FactoryManage
{
    public interface IUserFastLoginService : IBaseService<UserFastLoginEntity>
    {
        /// <summary>
        /// Returns a concrete List, as does GetGroupList, not an IEnumerable.
        /// </summary>
        List<ResFactoryGetListUserFastLoginEntity> GetList(WcfBaseEntity data);
        List<GroupUserFastLoginEntity> GetGroupList(string queryJson);
        IEnumerable<NewUserContact> GetContactListJson(string userName);
        /// <summary>
        /// User ids travel as one string, not a collection.
        /// </summary>
        void SaveForm(string keyValue, string userIds, string UserName);
        bool ValidateUserName(string UserName);
    }
}
