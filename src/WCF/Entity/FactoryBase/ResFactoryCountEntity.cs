using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ResFactoryCount")]
    public class ResFactoryCountEntity
    {
        [Key]
        public string ResFactoryCountId { get; set; }
        public string CategoryId { get; set; }
        public int Num { get; set; }
    }
}
