/*
 * Maps the ProductMain table, which holds one product per row. Each product has its factory,
 * number, name, channel, category, gold type, price and weight, a warning count, and the shelf,
 * delete and review states.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("ProductMain")]
    public class ProductMainEntity
    {
        [Key]
        public string ProductMainId { get; set; }
        public string FactoryId { get; set; }
        /// <summary>
        /// 审核状态：0 待审核
        /// </summary>
        public int? ExamineState { get; set; }
        public string GoodsNo { get; set; }
        public string ProductName { get; set; }
        public string ChannelId { get; set; }
        public string CategoryId { get; set; }
        public string GoldTypeItemId { get; set; }
        public decimal? Price { get; set; }
        public decimal? Weight { get; set; }
        /// <summary>
        /// This is kept at the product level, while the stock itself lives in StockEntity rows that
        /// share ProductMainId.
        /// </summary>
        public int? WarningNum { get; set; }
        public int? ShelfState { get; set; }
        public int? DeleteMark { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
