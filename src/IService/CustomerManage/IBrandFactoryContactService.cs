/*
 * Declares the service for brand–factory contacts, adding a paged brand-and-factory list built
 * from a JSON query string and a save of a ListBrandFactoryBase.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IBrandFactoryContactService : IBaseService<BrandFactoryContactEntity>
    {
        IEnumerable<BrandAndFactory> GetPageListBrandAndFactory(Pagination pagination, string queryJson);
        /// <summary>
        /// keyValue comes second here, after the entity, so callers should not swap the two.
        /// </summary>
        void SaveBrandFactoryBase(ListBrandFactoryBase entity, string keyValue);
    }
}
