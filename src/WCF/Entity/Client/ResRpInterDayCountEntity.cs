using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResRpInterDayCount")]
    public class ResRpInterDayCountEntity
    {
        [Key]
        public string ResRpInterDayCountId { get; set; }
    }
}
