using ObmeVex.Application.Entity.FactoryManage;

namespace ObmeVex.Application.IService.FactoryManage
{
    /// <summary>
    /// Service contract for ProductGoldTypeItem entities, using only the inherited IBaseService
    /// members.
    /// </summary>
    public interface IProductGoldTypeItemService : IBaseService<ProductGoldTypeItemEntity>
    {
    }
}
