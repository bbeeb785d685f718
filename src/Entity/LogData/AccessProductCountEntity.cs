using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.LogData
{
    [Table("AccessProductCount")]
    public class AccessProductCountEntity
    {
        [Key]
        public string AccessProductCountId { get; set; }
    }
}
