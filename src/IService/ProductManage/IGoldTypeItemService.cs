/*
 * Service contract for GoldTypeItem entities, adding a query JSON lookup that returns
 * ExtGoldTypeItemEntity rows.
 */
using ObmeVex.Application.Entity.ProductManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    public interface IGoldTypeItemService : IBaseService<GoldTypeItemEntity>
    {
        IEnumerable<ExtGoldTypeItemEntity> GetListAndGoldType(string queryJson);
    }
}
