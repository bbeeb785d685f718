/*
 * Saves expense records through the base service, taking the record key from the entity itself
 * instead of a separate argument.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class ExpensesService : BaseService<ExpensesEntity>, IExpensesService
    {
        public void SaveForm(ExpensesEntity entity)
        {
            SaveForm(entity.ExpensesId, entity);
        }
    }
}
