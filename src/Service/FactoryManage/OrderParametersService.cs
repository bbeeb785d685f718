/*
 * Holds manufacturers' order parameters. It lists them by manufacturer, or by manufacturer,
 * channel and category together, and it sets their State.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class OrderParametersService : BaseService<OrderParametersEntity>, IOrderParametersService
    {
        /// <summary>
        /// 厂商的全部订单参数
        /// </summary>
        public override List<OrderParametersEntity> GetList(string FactoryId)
        {
            // Overrides the inherited GetList and reads its argument as a FactoryId.
            return BaseRepository().FindList<OrderParametersEntity>(t => t.FactoryId == FactoryId);
        }

        /// <summary>
        /// 厂商某系列某品类下未停用的订单参数
        /// </summary>
        public IEnumerable<OrderParametersEntity> GetList(string FactoryId, string ChannelId, string CategoryId)
        {
            // State 0 marks a parameter as disabled, so only rows with any other State are
            // returned.
            return BaseRepository().FindList<OrderParametersEntity>(t => t.FactoryId == FactoryId && t.ChannelId == ChannelId && t.CategoryId == CategoryId && t.State != 0);
        }

        public void UpdateState(string keyValue, int State)
        {
            // Only the key and State are set on the entity passed to Update.
            BaseRepository().Update(new OrderParametersEntity { OrderParametersId = keyValue, State = State });
        }
    }
}
