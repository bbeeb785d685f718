using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class ManufacturersService : BaseService<ManufacturersEntity>, IManufacturersService
    {
        public void UpdateState(string keyValue, int State)
        {
            throw new NotImplementedException();
        }

        public void OpenOrCloseFactory(string keyValue, int State)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<StaGoods> GetStaGoods(Pagination pagination, string queryJson)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ExamineGoods> GetExamineGoods(Pagination pagination, string queryJson)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<GoldTypeItemEntity> GetExamineGoldType()
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CategoryEntity> GetExamineCategory()
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ManufacturersEntity> GetExamineFactory()
        {
            throw new NotImplementedException();
        }
    }
}
