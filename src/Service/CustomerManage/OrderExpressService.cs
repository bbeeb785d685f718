/*
 * Exposes express shipment records through the shared base service operations, with nothing added.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class OrderExpressService : BaseService<OrderExpressEntity>, IOrderExpressService
    {
    }
}
