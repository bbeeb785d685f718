/*
 * Maps FactoryProductMain, which holds just its key, a CustomerId and a FactoryId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductMain")]
    public class FactoryProductMainEntity
    {
        [Key]
        public string FactoryProductMainId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
    }
}
