using ObmeVex.Application.Entity.ProductManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    /// <summary>
    /// Service contract for Tag entities, adding a lookup by a list of tag ids.
    /// </summary>
    public interface ITagService : IBaseService<TagEntity>
    {
        IEnumerable<TagEntity> GetList(List<string> listTagIds);
    }
}
