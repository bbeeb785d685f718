/*
 * Maps the GoldTypeItem table as a tree in which ParentId points at another item, with a nullable
 * sort code and a nullable review state.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("GoldTypeItem")]
    public class GoldTypeItemEntity
    {
        [Key]
        public string GoldTypeItemId { get; set; }
        /// <summary>
        /// Top-level items have a ParentId that matches no other item in this class, so any walk up
        /// the tree stops there.
        /// </summary>
        public string ParentId { get; set; }
        public string ItemName { get; set; }
        public int? SortCode { get; set; }
        /// <summary>
        /// 审核状态：0 待审核
        /// </summary>
        public int? ExamineState { get; set; }
    }
}
