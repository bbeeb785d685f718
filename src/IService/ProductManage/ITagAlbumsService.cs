using ObmeVex.Application.Entity.ProductManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    /// <summary>
    /// Service contract for TagAlbums entities, adding a lookup by product ids passed as one
    /// string.
    /// </summary>
    public interface ITagAlbumsService : IBaseService<TagAlbumsEntity>
    {
        IEnumerable<TagAlbumsEntity> GetListByIds(string stringProductIds);
    }
}
