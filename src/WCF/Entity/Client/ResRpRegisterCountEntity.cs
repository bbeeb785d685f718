using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResRpRegisterCount")]
    public class ResRpRegisterCountEntity
    {
        [Key]
        public string ResRpRegisterCountId { get; set; }
    }
}
