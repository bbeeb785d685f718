using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Purchase
{
    [Table("ResGetCountRetrieve")]
    public class ResGetCountRetrieveEntity
    {
        [Key]
        public string ResGetCountRetrieveId { get; set; }
    }
}
