using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResClientCount")]
    public class ResClientCountEntity
    {
        [Key]
        public string ResClientCountId { get; set; }
    }
}
