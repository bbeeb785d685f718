/*
 * Service contract for ImageAlbums entities, using only the inherited IBaseService members.
 */
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.IService.ProductManage
{
    public interface IImageAlbumsService : IBaseService<ImageAlbumsEntity>
    {
    }
}
