using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("OSS")]
    public class OSSEntity
    {
        [Key]
        public string OSSId { get; set; }
    }
}
