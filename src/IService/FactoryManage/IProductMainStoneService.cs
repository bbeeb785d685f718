using ObmeVex.Application.Entity.FactoryManage;

namespace ObmeVex.Application.IService.FactoryManage
{
    /// <summary>
    /// Service contract for ProductMainStone entities, using only the inherited IBaseService
    /// members.
    /// </summary>
    public interface IProductMainStoneService : IBaseService<ProductMainStoneEntity>
    {
    }
}
