/*
 * Service contract for MainStone entities, using only the inherited IBaseService members.
 */
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.IService.ProductManage
{
    public interface IMainStoneService : IBaseService<MainStoneEntity>
    {
    }
}
