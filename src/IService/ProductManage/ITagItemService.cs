using ObmeVex.Application.Entity.ProductManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    /// <summary>
    /// Service contract for TagItem entities, adding a lookup by a list of tag item ids.
    /// </summary>
    public interface ITagItemService : IBaseService<TagItemEntity>
    {
        IEnumerable<TagItemEntity> GetList(List<string> listTagItemIds);
    }
}
