/*
 * Unmapped report row for one customer, holding an order count, a total amount, the amount
 * received and the amount still owed.
 */
namespace ObmeVex.Application.Entity.CustomerManage.ViewModel
{
    public class ReceivableReportModel
    {
        public string CustomerId { get; set; }
        public int OrderCount { get; set; }
        public decimal? Amount { get; set; }
        public decimal? ReceivedAmount { get; set; }
        /// <summary>
        /// This is stored, not computed from Amount and ReceivedAmount, so whoever fills the row
        /// keeps the three consistent.
        /// </summary>
        public decimal? OweAmount { get; set; }
    }
}
