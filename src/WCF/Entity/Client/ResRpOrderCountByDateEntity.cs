using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResRpOrderCountByDate")]
    public class ResRpOrderCountByDateEntity
    {
        [Key]
        public string ResRpOrderCountByDateId { get; set; }
    }
}
