using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderEntry")]
    public class OrderEntryEntity
    {
        [Key]
        public string OrderEntryId { get; set; }
    }
}
