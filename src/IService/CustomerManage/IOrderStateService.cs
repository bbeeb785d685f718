using ObmeVex.Application.Entity.CustomerManage;

namespace ObmeVex.Application.IService.CustomerManage
{
    /// <summary>
    /// Service contract for OrderState entities, using only the inherited IBaseService members.
    /// </summary>
    public interface IOrderStateService : IBaseService<OrderStateEntity>
    {
    }
}
