/*
 * Not mapped; bundles one BrandFactoryContact with lists of its channel, diamond, gold-type and
 * product-id rows. Each list is null until it is assigned, so callers must set a list before
 * adding to it.
 */
using System.Collections.Generic;

namespace ObmeVex.Application.Entity.CustomerManage
{
    /// <summary>
    /// 品牌工厂联系及其商品设置列表
    /// </summary>
    public class ListBrandFactoryBase
    {
        public BrandFactoryContactEntity BrandFactoryContact { get; set; }
        public List<BrandFactoryProductChannelEntity> ChannelList { get; set; }
        public List<BrandFactoryProductDiamondEntity> DiamondList { get; set; }
        public List<BrandFactoryProductGoldTypeItemEntity> GoldTypeItemList { get; set; }
        public List<BrandFactoryProductIdEntity> ProductIdList { get; set; }
    }
}
