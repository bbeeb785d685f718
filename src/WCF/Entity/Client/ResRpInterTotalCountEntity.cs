using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResRpInterTotalCount")]
    public class ResRpInterTotalCountEntity
    {
        [Key]
        public string ResRpInterTotalCountId { get; set; }
    }
}
