using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    /// <summary>
    /// Service contract for TemProductStock entities, adding a bulk save of a list of entities and
    /// a save from a factory stock request.
    /// </summary>
    public interface ITemProductStockService : IBaseService<TemProductStockEntity>
    {
        /// <summary>
        /// Returns nothing and takes a list, unlike the inherited SaveForm with a key and a single
        /// entity.
        /// </summary>
        void SaveForm(List<TemProductStockEntity> entityList);
        void Save(ReqFactoryStockEntity data);
    }
}
