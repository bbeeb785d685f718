/*
 * Maps the MainStone table, which holds only a string key and a stone name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("MainStone")]
    public class MainStoneEntity
    {
        [Key]
        public string MainStoneId { get; set; }
        public string StoneName { get; set; }
    }
}
