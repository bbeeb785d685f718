using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.LogData
{
    [Table("InterfaceLog")]
    public class InterfaceLogEntity
    {
        [Key]
        public string InterfaceLogId { get; set; }
    }
}
