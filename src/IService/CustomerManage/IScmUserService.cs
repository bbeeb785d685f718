using ObmeVex.Application.Entity.CustomerManage;

namespace ObmeVex.Application.IService.CustomerManage
{
    /// <summary>
    /// Service contract for ScmUser entities, adding a state update by key value.
    /// </summary>
    public interface IScmUserService : IBaseService<ScmUserEntity>
    {
        void UpdateState(string keyValue, int State);
    }
}
