using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CartService : BaseService<CartEntity>, ICartService
    {
        public IEnumerable<CartEntity> GetList(string CustomerId, string ProductId)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CartEntity> GetList(string CustomerId, string ProductId, string Barcode)
        {
            throw new NotImplementedException();
        }

        public int GetCount(string queryJson)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CartEntityExt> GetListGroupBy(ReqClientEditListCutEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FlyCartEntity> GetList(ReqClientEditListCutEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FlyCartEntity> GetListByIds(ReqClientEditListCutEntity data)
        {
            throw new NotImplementedException();
        }

        public string[] GetListCartBarcode(string userId)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResClientGetListCartGoodsEntity> GetListCartGoods(string userId)
        {
            throw new NotImplementedException();
        }

        public int GetCountCartNums(WcfBaseEntity data)
        {
            throw new NotImplementedException();
        }

        public int Delete(string[] keyValue)
        {
            throw new NotImplementedException();
        }

        public void Save(string keyValue, List<CartEntity> list)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResRpProductCountEntity> GetRpCartProductCount(ReqClientReportEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
