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
    }
}
