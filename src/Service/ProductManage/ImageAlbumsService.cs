/*
 * Exposes the image-album entity through the shared base service, with nothing added.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;

namespace ObmeVex.Application.Service.ProductManage
{
    public class ImageAlbumsService : BaseService<ImageAlbumsEntity>, IImageAlbumsService
    {
    }
}
