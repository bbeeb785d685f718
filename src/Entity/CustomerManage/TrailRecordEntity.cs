using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("TrailRecord")]
    public class TrailRecordEntity
    {
        [Key]
        public string TrailRecordId { get; set; }
    }
}
