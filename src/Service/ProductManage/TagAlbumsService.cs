using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TagAlbumsService : BaseService<TagAlbumsEntity>, ITagAlbumsService
    {
        public IEnumerable<TagAlbumsEntity> GetListByIds(string stringProductIds)
        {
            throw new NotImplementedException();
        }
    }
}
