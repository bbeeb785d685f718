using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("Manufacturers")]
    public class ManufacturersEntity
    {
        [Key]
        public string ManufacturersId { get; set; }
        /// <summary>
        /// 厂商名称
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// 审核状态：0 待审核
        /// </summary>
        public int? State { get; set; }
        /// <summary>
        /// 开启状态：1 开启 0 关闭
        /// </summary>
        public int? OpenState { get; set; }
    }
}
