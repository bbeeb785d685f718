/*
 * Service contract for OrderParametersEntry entities, adding a lookup by product id and a bulk
 * save from WCF data.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.FactoryManage
{
    public interface IOrderParametersEntryService : IBaseService<OrderParametersEntryEntity>
    {
        OrderParametersEntryEntity GetEntityByProductId(string keyValue);
        /// <summary>
        /// Takes a list of OrderParametersEntry WCF objects rather than OrderParametersEntryEntity
        /// instances.
        /// </summary>
        void Save(List<OrderParametersEntry> data);
    }
}
