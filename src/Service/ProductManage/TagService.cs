/*
 * Follows the TagItemService pattern for tags: one query returns each TagEntity whose TagId is in
 * the given list.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TagService : BaseService<TagEntity>, ITagService
    {
        public IEnumerable<TagEntity> GetList(List<string> listTagIds)
        {
            return BaseRepository().FindList<TagEntity>(t => listTagIds.Contains(t.TagId));
        }
    }
}
