/*
 * Maps the OrderState table, where each row logs one state an order took on, with the acting
 * user's id and name and the time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderState")]
    public class OrderStateEntity
    {
        [Key]
        public string OrderStateId { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// The state is stored as text, not as a number, so filters must compare strings.
        /// </summary>
        public string OrderState { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
