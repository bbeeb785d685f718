/*
 * Maps the Category table with only a string key and a nullable review state, so null must be told
 * apart from the pending value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("Category")]
    public class CategoryEntity
    {
        [Key]
        public string CategoryId { get; set; }
        /// <summary>
        /// 审核状态：0 待审核
        /// </summary>
        public int? ExamineState { get; set; }
    }
}
