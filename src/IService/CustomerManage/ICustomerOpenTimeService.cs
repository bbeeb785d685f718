/*
 * Service contract for CustomerOpenTime entities that adds a bulk save of a whole list to the
 * inherited IBaseService members.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerOpenTimeService : IBaseService<CustomerOpenTimeEntity>
    {
        void SaveOpenTime(List<CustomerOpenTimeEntity> list);
    }
}
