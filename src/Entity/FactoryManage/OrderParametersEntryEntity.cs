/*
 * Maps the OrderParametersEntry table, where each row adds one product to an OrderParameters set
 * through OrderParametersId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("OrderParametersEntry")]
    public class OrderParametersEntryEntity
    {
        [Key]
        public string OrderParametersEntryId { get; set; }
        public string OrderParametersId { get; set; }
        public string ProductId { get; set; }
    }
}
