using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("AppVersion")]
    public class AppVersionEntity
    {
        [Key]
        public string AppVersionId { get; set; }
    }
}
