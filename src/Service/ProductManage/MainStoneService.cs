/*
 * Provides the shared base service operations for the main-stone entity, with nothing added.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;

namespace ObmeVex.Application.Service.ProductManage
{
    public class MainStoneService : BaseService<MainStoneEntity>, IMainStoneService
    {
    }
}
