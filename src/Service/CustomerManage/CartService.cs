/*
 * Reads and edits shopping cart rows. Client calls scope rows to the caller's UserId through Mine,
 * and Fly turns rows into transfer objects with a computed Amount. Other reads group rows by
 * product for totals and reports. Writes either replace one row with a list inside a transaction
 * or delete rows by id.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Data.Repository;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CartService : BaseService<CartEntity>, ICartService
    {
        public IEnumerable<CartEntity> GetList(string CustomerId, string ProductId)
        {
            return BaseRepository().FindList<CartEntity>(t => t.CustomerId == CustomerId && t.ProductId == ProductId);
        }

        public IEnumerable<CartEntity> GetList(string CustomerId, string ProductId, string Barcode)
        {
            return BaseRepository().FindList<CartEntity>(t => t.CustomerId == CustomerId && t.ProductId == ProductId && t.Barcode == Barcode);
        }

        public int GetCount(string queryJson)
        {
            // Loads every row matching queryJson and counts them in memory.
            return GetList(queryJson).Count;
        }

        /// <summary>
        /// 调用者购物车中的行（可按产品）
        /// </summary>
        private List<CartEntity> Mine(ReqClientEditListCutEntity data)
        {
            // A null ProductId keeps all of the user's rows.
            return BaseRepository().FindList<CartEntity>(t => t.UserId == data.UserId && (data.ProductId == null || t.ProductId == data.ProductId));
        }

        private static IEnumerable<FlyCartEntity> Fly(IEnumerable<CartEntity> list)
        {
            // Amount is Price times Nums, so 12.5 and 4 give 50. Nums is nullable, so a row with
            // no Nums gets a null Amount.
            return list.Select(t => new FlyCartEntity { CartId = t.CartId, ProductId = t.ProductId, Barcode = t.Barcode, Nums = t.Nums, Weight = t.Weight, Price = t.Price, Amount = t.Price * t.Nums }).ToList();
        }

        public IEnumerable<CartEntityExt> GetListGroupBy(ReqClientEditListCutEntity data)
        {
            // Sum skips null values. A product with rows whose Nums are 2, null and 3 gives Count
            // 3 and Nums 5.
            return Mine(data).GroupBy(t => t.ProductId).Select(g => new CartEntityExt { ProductId = g.Key, Count = g.Count(), Nums = g.Sum(t => t.Nums), Weight = g.Sum(t => t.Weight) }).ToList();
        }

        public IEnumerable<FlyCartEntity> GetList(ReqClientEditListCutEntity data)
        {
            return Fly(Mine(data).OrderByDescending(t => t.CreateDate));
        }

        public IEnumerable<FlyCartEntity> GetListByIds(ReqClientEditListCutEntity data)
        {
            // Rows are chosen only by their ids in CartIds.
            return Fly(BaseRepository().FindList<CartEntity>(t => data.CartIds.Contains(t.CartId)));
        }

        public string[] GetListCartBarcode(string userId)
        {
            // Rows without a barcode are excluded, and a repeated barcode is returned once.
            return BaseRepository().IQueryable<CartEntity>(t => t.UserId == userId && t.Barcode != null).Select(t => t.Barcode).Distinct().ToArray();
        }

        public IEnumerable<ResClientGetListCartGoodsEntity> GetListCartGoods(string userId)
        {
            return BaseRepository().FindList<CartEntity>(t => t.UserId == userId).GroupBy(t => t.ProductId)
                .Select(g => new ResClientGetListCartGoodsEntity { ProductId = g.Key, Nums = g.Sum(t => t.Nums) }).ToList();
        }

        public int GetCountCartNums(WcfBaseEntity data)
        {
            // Totals the pieces across the user's rows, counting a null Nums as 0.
            return BaseRepository().FindList<CartEntity>(t => t.UserId == data.UserId).Sum(t => t.Nums ?? 0);
        }

        public int Delete(string[] keyValue)
        {
            return BaseRepository().Delete<CartEntity>(t => keyValue.Contains(t.CartId));
        }

        /// <summary>
        /// 以 list 替换购物车行 keyValue（拆分修改）
        /// </summary>
        public void Save(string keyValue, List<CartEntity> list)
        {
            using (var db = new Repository().BeginTrans())
            {
                // The original row is removed before its parts are inserted, in the same
                // transaction. Parts without a key get a new Guid.
                db.Delete<CartEntity>(keyValue);
                db.Insert(list.Select(t => Create(t)).ToList());
                db.Commit();
            }
        }

        public IEnumerable<ResRpProductCountEntity> GetRpCartProductCount(ReqClientReportEntity data)
        {
            var db = BaseRepository();
            var ids = OrderService.CustomerIds(db, data.CustomerId);
            // All cart rows are loaded and filtered in memory to the customer ids from
            // OrderService.CustomerIds and to creation dates inside the range, with the whole end
            // day included. Products are then ordered by summed Nums, largest first.
            return db.FindList<CartEntity>().Where(t => ids.Contains(t.CustomerId) && InRange(t.CreateDate, data.StartTime, data.EndTime))
                .GroupBy(t => t.ProductId).Select(g => new ResRpProductCountEntity { ProductId = g.Key, Nums = g.Sum(t => t.Nums) }).OrderByDescending(t => t.Nums).ToList();
        }
    }
}
