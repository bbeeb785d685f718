using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class GoldTypeItemService : BaseService<GoldTypeItemEntity>, IGoldTypeItemService
    {
        public IEnumerable<ExtGoldTypeItemEntity> GetListAndGoldType(string queryJson)
        {
            throw new NotImplementedException();
        }
    }
}
