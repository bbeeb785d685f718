using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResRpProductCount")]
    public class ResRpProductCountEntity
    {
        [Key]
        public string ResRpProductCountId { get; set; }
    }
}
