/*
 * Maps the OrderParameters table, a per-factory setting that joins a channel and a category and
 * carries a nullable state. Its products are listed in OrderParametersEntry rows that point back
 * to this key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("OrderParameters")]
    public class OrderParametersEntity
    {
        [Key]
        public string OrderParametersId { get; set; }
        /// <summary>
        /// Every setting is scoped to one factory, so lookups filter by FactoryId as well as by
        /// channel and category.
        /// </summary>
        public string FactoryId { get; set; }
        public string ChannelId { get; set; }
        public string CategoryId { get; set; }
        /// <summary>
        /// 状态：0 停用
        /// </summary>
        public int? State { get; set; }
    }
}
