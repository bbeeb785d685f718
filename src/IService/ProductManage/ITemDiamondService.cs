using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;

namespace ObmeVex.Application.IService.ProductManage
{
    /// <summary>
    /// Service contract for TemDiamond entities, adding a save that takes a factory diamond request
    /// object.
    /// </summary>
    public interface ITemDiamondService : IBaseService<TemDiamondEntity>
    {
        void Save(ReqFactoryDiamondEntity data);
    }
}
