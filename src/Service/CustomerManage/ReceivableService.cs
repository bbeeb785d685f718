/*
 * Tracks payments received against orders. GetPaymentList sums every receivable per order and
 * fills in the received and owed amounts on the orders that queryJson selects. The paged list
 * builds on that method, and ReceivableReportService reuses it through its internal access.
 * SaveForm records a payment and takes the customer from the order when none is given.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class ReceivableService : BaseService<ReceivableEntity>, IReceivableService
    {
        /// <summary>
        /// 订单（queryJson 筛选）及其已收、欠款金额
        /// </summary>
        internal List<OrderEntity> GetPaymentList(string queryJson)
        {
            var db = BaseRepository();
            // Receivables with a null OrderId are grouped under the empty string, and null amounts
            // count as 0.
            var received = db.FindList<ReceivableEntity>().GroupBy(t => t.OrderId ?? "").ToDictionary(g => g.Key, g => g.Sum(t => t.Amount ?? 0));
            var orders = Filter(db.FindList<OrderEntity>(), queryJson).ToList();
            // Example: Amount 1000 with receivables of 300 and 200 gives ReceivedAmount 500 and
            // OweAmount 500. An order with no receivables gets the default of 0 received, so it
            // owes its whole Amount.
            orders.ForEach(t => { t.ReceivedAmount = received.GetValueOrDefault(t.OrderId); t.OweAmount = (t.Amount ?? 0) - t.ReceivedAmount; });
            return orders;
        }

        public IEnumerable<OrderEntity> GetPaymentPageList(Pagination pagination, string queryJson)
        {
            return Repository.FindList(GetPaymentList(queryJson), pagination);
        }

        public IEnumerable<ReceivableEntity> GetPaymentRecord(string orderId)
        {
            return BaseRepository().FindList<ReceivableEntity>(t => t.OrderId == orderId).OrderBy(t => t.CreateDate).ToList();
        }

        public void SaveForm(ReceivableEntity entity)
        {
            var db = BaseRepository();
            // A null CustomerId is copied from the order. If no order matches, it stays null.
            entity.CustomerId ??= db.FindEntity<OrderEntity>(entity.OrderId)?.CustomerId;
            db.Insert(Create(entity));
        }
    }
}
