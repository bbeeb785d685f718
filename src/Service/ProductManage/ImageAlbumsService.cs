using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using System;

namespace ObmeVex.Application.Service.ProductManage
{
    public class ImageAlbumsService : BaseService<ImageAlbumsEntity>, IImageAlbumsService
    {
    }
}
