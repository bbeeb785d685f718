/*
 * Maps the Counter table, where each named counter belongs to one factory through FactoryId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("Counter")]
    public class CounterEntity
    {
        [Key]
        public string CounterId { get; set; }
        public string FactoryId { get; set; }
        public string CounterName { get; set; }
    }
}
