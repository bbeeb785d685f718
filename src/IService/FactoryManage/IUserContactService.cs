/*
 * Service contract for UserContact entities. It adds paged and plain queries whose filter is a
 * UserContactEntity instance, a lookup by an id array returning NewUserContact rows, login and
 * check calls, and a state update.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.FactoryManage
{
    public interface IUserContactService : IBaseService<UserContactEntity>
    {
        IEnumerable<UserContactEntity> GetPageList(Pagination pagination, UserContactEntity entity);
        IEnumerable<UserContactEntity> GetList(UserContactEntity entity);
        IEnumerable<NewUserContact> GetListFast(string[] ids);
        /// <summary>
        /// Returns a UserContactEntity for the supplied credentials entity rather than a bool.
        /// </summary>
        UserContactEntity UserLogin(UserContactEntity entity);
        void UpdateState(string keyValue, int State);
        /// <summary>
        /// Takes the same entity type as UserLogin but answers only with a bool.
        /// </summary>
        bool UserCheck(UserContactEntity entity);
    }
}
