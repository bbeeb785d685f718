/*
 * Maps GroupDefaultNavigation, which pairs a GroupId with a NavigationId under its own key;
 * nothing here stops the same pair from being stored twice.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("GroupDefaultNavigation")]
    public class GroupDefaultNavigationEntity
    {
        [Key]
        public string GroupDefaultNavigationId { get; set; }
        public string GroupId { get; set; }
        public string NavigationId { get; set; }
        // 以下复制自导航
        public string FullName { get; set; }
        public string ParentId { get; set; }
        public int? SortCode { get; set; }
    }
}
