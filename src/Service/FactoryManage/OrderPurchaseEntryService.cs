/*
 * Purchase order entry lines, handled entirely by the members inherited from BaseService.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class OrderPurchaseEntryService : BaseService<OrderPurchaseEntryEntity>, IOrderPurchaseEntryService
    {
    }
}
