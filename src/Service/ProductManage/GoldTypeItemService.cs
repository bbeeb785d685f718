/*
 * Lists gold purities together with their parent gold type. Both kinds of row live in the same
 * table and are linked through ParentId.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.ProductManage
{
    public class GoldTypeItemService : BaseService<GoldTypeItemEntity>, IGoldTypeItemService
    {
        public IEnumerable<ExtGoldTypeItemEntity> GetListAndGoldType(string queryJson)
        {
            // 金料成色及其所属金料（上级）
            var all = BaseRepository().FindList<GoldTypeItemEntity>();
            // This is an inner join against the unfiltered set, so a filtered row whose ParentId
            // matches no row is dropped, and top-level rows drop out this way too. The parent's id
            // and name become GoldTypeId and GoldTypeName.
            return from item in Filter(all, queryJson)
                   join type in all on item.ParentId equals type.GoldTypeItemId
                   orderby item.SortCode
                   select new ExtGoldTypeItemEntity { GoldTypeItemId = item.GoldTypeItemId, ItemName = item.ItemName, GoldTypeId = type.GoldTypeItemId, GoldTypeName = type.ItemName };
        }
    }
}
