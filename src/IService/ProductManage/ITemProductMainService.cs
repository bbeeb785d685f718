using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;

namespace ObmeVex.Application.IService.ProductManage
{
    /// <summary>
    /// Service contract for TemProductMain entities, adding a save that takes a factory
    /// product-stock edit request.
    /// </summary>
    public interface ITemProductMainService : IBaseService<TemProductMainEntity>
    {
        void Save(ReqFactoryEditProductStockEntity data);
    }
}
