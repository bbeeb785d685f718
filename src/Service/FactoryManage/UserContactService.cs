/*
 * Manages contact users: filtering, login, name checks and password storage. Passwords are stored
 * encrypted with DESEncrypt under a per-user Secretkey that SaveForm generates. UserLogin repeats
 * the same encryption with the stored key so it can compare the results. GetList turns the
 * non-null fields of a sample entity into JSON for Filter, and the paged list builds on it.
 * GetListFast is what UserFastLoginService uses to fetch names.
 */
using Newtonsoft.Json;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class UserContactService : BaseService<UserContactEntity>, IUserContactService
    {
        public IEnumerable<UserContactEntity> GetPageList(Pagination pagination, UserContactEntity entity)
        {
            return Repository.FindList(GetList(entity), pagination);
        }

        /// <summary>
        /// 按实体中有值的字段筛选
        /// </summary>
        public IEnumerable<UserContactEntity> GetList(UserContactEntity entity)
        {
            // Null properties are left out of the JSON, so only the fields set on the sample
            // entity take part in filtering.
            return Filter(BaseRepository().FindList<UserContactEntity>(), JsonConvert.SerializeObject(entity, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        public IEnumerable<NewUserContact> GetListFast(string[] ids)
        {
            // Returns only the id and name of each contact whose id is in the given array.
            return BaseRepository().IQueryable<UserContactEntity>(t => ids.Contains(t.UserContactId))
                .Select(t => new NewUserContact { UserContactId = t.UserContactId, UserName = t.UserName }).ToList();
        }

        /// <summary>
        /// 密码与已存行的不同时以新的 Secretkey 加密后保存，未改的保持原样
        /// </summary>
        public override string SaveForm(string keyValue, UserContactEntity entity)
        {
            // Encrypts only when a password is given and it differs from the stored one. For a new
            // row keyValue is empty, so the comparison is against null and any given password is
            // encrypted. Sending back the stored encrypted value leaves both it and the key
            // unchanged.
            if (!string.IsNullOrEmpty(entity.UserPassword) && entity.UserPassword != (string.IsNullOrEmpty(keyValue) ? null : GetEntity(keyValue))?.UserPassword)
            {
                // The key is the first 16 hex characters of a new GUID, and a new one is made on
                // every password change.
                entity.Secretkey = Guid.NewGuid().ToString("N").Substring(0, 16);
                entity.UserPassword = DESEncrypt.Encrypt(entity.UserPassword, entity.Secretkey);
            }
            return base.SaveForm(keyValue, entity);
        }

        /// <summary>
        /// 用户名和密码都相符的用户，否则 null
        /// </summary>
        public UserContactEntity UserLogin(UserContactEntity entity)
        {
            // Candidates are loaded by name. The given password is then encrypted with each row's
            // Secretkey and compared with the stored value, and no match gives null.
            return BaseRepository().FindList<UserContactEntity>(t => t.UserName == entity.UserName)
                .FirstOrDefault(t => t.UserPassword == DESEncrypt.Encrypt(entity.UserPassword, t.Secretkey));
        }

        public void UpdateState(string keyValue, int State)
        {
            BaseRepository().Update(new UserContactEntity { UserContactId = keyValue, State = State });
        }

        /// <summary>
        /// 注册检测：用户名已被其他用户使用则 true
        /// </summary>
        public bool UserCheck(UserContactEntity entity)
        {
            // Leaving out the entity's own id lets a user keep its own name when editing.
            return BaseRepository().IQueryable<UserContactEntity>(t => t.UserName == entity.UserName && t.UserContactId != entity.UserContactId).Any();
        }
    }
}
