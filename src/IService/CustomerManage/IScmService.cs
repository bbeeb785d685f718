/*
 * Service contract for Scm entities, adding a state update by key value.
 */
using ObmeVex.Application.Entity.CustomerManage;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IScmService : IBaseService<ScmEntity>
    {
        void UpdateState(string keyValue, int State);
    }
}
