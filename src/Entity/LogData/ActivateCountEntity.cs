using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.LogData
{
    [Table("ActivateCount")]
    public class ActivateCountEntity
    {
        [Key]
        public string ActivateCountId { get; set; }
    }
}
