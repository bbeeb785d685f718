/*
 * Returns the tag items whose TagItemId is in the given list in one Contains query; duplicate ids
 * in the list do not duplicate rows.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TagItemService : BaseService<TagItemEntity>, ITagItemService
    {
        public IEnumerable<TagItemEntity> GetList(List<string> listTagItemIds)
        {
            return BaseRepository().FindList<TagItemEntity>(t => listTagItemIds.Contains(t.TagItemId));
        }
    }
}
