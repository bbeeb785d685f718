/*
 * Manages manufacturers and gathers the items waiting for review. State and OpenState each have
 * their own update method. The statistics and review queries read products, gold types, categories
 * and manufacturers. They treat an ExamineState of 0 as pending, and for manufacturers they treat
 * a State of 0 as pending.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class ManufacturersService : BaseService<ManufacturersEntity>, IManufacturersService
    {
        public void UpdateState(string keyValue, int State)
        {
            // Only State is set on the new entity passed to Update. OpenOrCloseFactory does the
            // same for OpenState.
            BaseRepository().Update(new ManufacturersEntity { ManufacturersId = keyValue, State = State });
        }

        public void OpenOrCloseFactory(string keyValue, int State)
        {
            BaseRepository().Update(new ManufacturersEntity { ManufacturersId = keyValue, OpenState = State });
        }

        /// <summary>
        /// 各厂商的商品数与待审核商品数
        /// </summary>
        public IEnumerable<StaGoods> GetStaGoods(Pagination pagination, string queryJson)
        {
            var db = BaseRepository();
            // A lookup returns an empty sequence for a missing key, so a manufacturer with no
            // products gets a GoodsCount and ExamineCount of 0.
            var goods = db.FindList<ProductMainEntity>().ToLookup(t => t.FactoryId);
            // Counts are computed for every manufacturer before Filter and paging narrow the list,
            // so each count covers all of that manufacturer's products.
            var list = db.FindList<ManufacturersEntity>().Select(t => new StaGoods
            {
                ManufacturersId = t.ManufacturersId,
                FullName = t.FullName,
                GoodsCount = goods[t.ManufacturersId].Count(),
                ExamineCount = goods[t.ManufacturersId].Count(p => p.ExamineState == 0)
            });
            return Repository.FindList(Filter(list, queryJson), pagination);
        }

        /// <summary>
        /// 待审核的商品
        /// </summary>
        public IEnumerable<ExamineGoods> GetExamineGoods(Pagination pagination, string queryJson)
        {
            var db = BaseRepository();
            // The left join keeps pending products whose FactoryId matches no manufacturer.
            var list = from p in db.IQueryable<ProductMainEntity>(t => t.ExamineState == 0)
                       join m in db.IQueryable<ManufacturersEntity>() on p.FactoryId equals m.ManufacturersId into f
                       from m in f.DefaultIfEmpty()
                       select new ExamineGoods { ProductMainId = p.ProductMainId, FactoryId = p.FactoryId, FullName = m.FullName };
            // The joined rows are built into a list before Filter and paging apply.
            return Repository.FindList(Filter(list.ToList(), queryJson), pagination);
        }

        public IEnumerable<GoldTypeItemEntity> GetExamineGoldType()
        {
            return BaseRepository().FindList<GoldTypeItemEntity>(t => t.ExamineState == 0);
        }

        public IEnumerable<CategoryEntity> GetExamineCategory()
        {
            return BaseRepository().FindList<CategoryEntity>(t => t.ExamineState == 0);
        }

        public IEnumerable<ManufacturersEntity> GetExamineFactory()
        {
            // Picks manufacturers by State, not by ExamineState.
            return BaseRepository().FindList<ManufacturersEntity>(t => t.State == 0);
        }
    }
}
