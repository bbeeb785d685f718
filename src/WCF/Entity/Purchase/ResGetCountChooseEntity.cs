using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Purchase
{
    [Table("ResGetCountChoose")]
    public class ResGetCountChooseEntity
    {
        [Key]
        public string ResGetCountChooseId { get; set; }
    }
}
