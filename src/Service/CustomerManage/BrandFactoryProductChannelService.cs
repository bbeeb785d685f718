/*
 * A plain service for BrandFactoryProductChannelEntity rows, with all operations inherited from
 * BaseService.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class BrandFactoryProductChannelService : BaseService<BrandFactoryProductChannelEntity>, IBrandFactoryProductChannelService
    {
    }
}
