using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResRpActivateCount")]
    public class ResRpActivateCountEntity
    {
        [Key]
        public string ResRpActivateCountId { get; set; }
    }
}
