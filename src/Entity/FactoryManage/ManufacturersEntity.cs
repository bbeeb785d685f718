using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("Manufacturers")]
    public class ManufacturersEntity
    {
        [Key]
        public string ManufacturersId { get; set; }
        public string FullName { get; set; }
    }
}
