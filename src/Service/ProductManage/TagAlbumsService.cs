/*
 * Fetches tag album rows whose ProductMainId appears in a comma-separated string; the split ids
 * are matched with Contains, so "p1,p2" returns rows for both products.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TagAlbumsService : BaseService<TagAlbumsEntity>, ITagAlbumsService
    {
        public IEnumerable<TagAlbumsEntity> GetListByIds(string stringProductIds)
        {
            var ids = stringProductIds.Split(',');
            return BaseRepository().FindList<TagAlbumsEntity>(t => ids.Contains(t.ProductMainId));
        }
    }
}
