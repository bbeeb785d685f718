using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("GroupDefaultNavigation")]
    public class GroupDefaultNavigationEntity
    {
        [Key]
        public string GroupDefaultNavigationId { get; set; }
    }
}
