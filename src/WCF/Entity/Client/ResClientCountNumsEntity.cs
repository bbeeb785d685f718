using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResClientCountNums")]
    public class ResClientCountNumsEntity
    {
        [Key]
        public string ResClientCountNumsId { get; set; }
    }
}
