/*
 * Service contract for Manufacturers entities. It adds two state-changing methods keyed by the
 * record's key and an int state, plus paged goods views from a query JSON string. Parameterless
 * lists of gold type items, categories and factories are also offered, each returning its own
 * entity type.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.FactoryManage
{
    public interface IManufacturersService : IBaseService<ManufacturersEntity>
    {
        void UpdateState(string keyValue, int State);
        /// <summary>
        /// Shares the keyValue and int State shape with UpdateState but is a separate operation.
        /// </summary>
        void OpenOrCloseFactory(string keyValue, int State);
        IEnumerable<StaGoods> GetStaGoods(Pagination pagination, string queryJson);
        IEnumerable<ExamineGoods> GetExamineGoods(Pagination pagination, string queryJson);
        /// <summary>
        /// The three parameterless Examine queries below take no filter and return gold type items,
        /// categories and manufacturers respectively.
        /// </summary>
        IEnumerable<GoldTypeItemEntity> GetExamineGoldType();
        IEnumerable<CategoryEntity> GetExamineCategory();
        IEnumerable<ManufacturersEntity> GetExamineFactory();
    }
}
