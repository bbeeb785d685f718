using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Purchase
{
    [Table("ReqRetrieve")]
    public class ReqRetrieveEntity
    {
        [Key]
        public string ReqRetrieveId { get; set; }
    }
}
