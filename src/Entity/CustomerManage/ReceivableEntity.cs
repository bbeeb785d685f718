using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Receivable")]
    public class ReceivableEntity
    {
        [Key]
        public string ReceivableId { get; set; }
    }
}
