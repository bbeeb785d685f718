/*
 * Service contract for Expenses entities, adding a void SaveForm that takes only the entity.
 */
using ObmeVex.Application.Entity.CustomerManage;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IExpensesService : IBaseService<ExpensesEntity>
    {
        void SaveForm(ExpensesEntity entity);
    }
}
