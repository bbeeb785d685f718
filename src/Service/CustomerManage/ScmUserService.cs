/*
 * Stores ScmUserEntity records. UpdateState changes the State of one record.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class ScmUserService : BaseService<ScmUserEntity>, IScmUserService
    {
        public void UpdateState(string keyValue, int State)
        {
            // Passes Update a new entity that holds only the key and State.
            BaseRepository().Update(new ScmUserEntity { ScmUserId = keyValue, State = State });
        }
    }
}
