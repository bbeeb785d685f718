/*
 * Relays user contact requests to a UserContactService. These include list and paged queries by
 * JSON text or by a filled-in UserContactEntity, a fast lookup by id array, loads, saves,
 * removals, state updates and the UserLogin and UserCheck calls. A static instance is kept as
 * well, so callers can share one object through GetEntity() or create their own with the default
 * constructor. None of the methods check input; each returns the service's result unchanged.
 */
using ObmeVex.Util;
using System;
using ObmeVex.Application.Service.FactoryManage;
using System.Collections.Generic;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.IService.FactoryManage;

namespace ObmeVex.Application.Busines.FactoryManage
{
    public class UserContactBLL
    {
        /// <summary>
        /// Instance field, so the shared instance and any separately created UserContactBLL each
        /// hold their own service object.
        /// </summary>
        private IUserContactService service = new UserContactService();

        /// <summary>
        /// Created once when the type is initialised and never replaced, so every GetEntity()
        /// caller gets the same object and the same service.
        /// </summary>
        private static UserContactBLL instance = new UserContactBLL();
        /// <summary>
        /// The parameterless overload returns the shared instance; GetEntity(string) below is an
        /// unrelated lookup by key despite the same name.
        /// </summary>
        public static UserContactBLL GetEntity()
        {
            return instance;
        }

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<UserContactEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<UserContactEntity> GetPageList(Pagination pagination,UserContactEntity entity)
        {
            return service.GetPageList(pagination, entity);
        }
        public IEnumerable<UserContactEntity> GetList(UserContactEntity entity)
        {
            return service.GetList(entity);
        }

        /// <summary>
        /// Takes an array of ids and returns NewUserContact instead of UserContactEntity; the array
        /// is passed on as is.
        /// </summary>
        public IEnumerable<NewUserContact> GetListFast(string[] ids)
        {
            return service.GetListFast(ids);
        }

        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public UserContactEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// u用者登
        /// </summary>
        /// <returns></returns>
        public UserContactEntity UserLogin(UserContactEntity entity)
        {
            // The service's return value is passed back unchanged; this layer adds no check of its
            // own.
            return service.UserLogin(entity);
        }
        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// I存瓜
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <param name="entity">bf男</param>
        public void SaveForm(string keyValue, UserContactEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 根u用者羰状ieF巘icU state:1.登 2.C]
        /// </summary>
        /// <param name="keyValue">主表id</param>
        public void UpdateState(string keyValue, int State)
        {
            try
            {
                service.UpdateState(keyValue, State);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the service's bool directly, with no try block.
        /// </summary>
        public bool UserCheck(UserContactEntity entity)
        {
            return service.UserCheck(entity);
        }
    }
}
