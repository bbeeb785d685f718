/*
 * Summarises receivables per customer by regrouping the per-order figures that
 * ReceivableService.GetPaymentList computes for the same queryJson.
 */
using ObmeVex.Application.Entity.CustomerManage.ViewModel;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class ReceivableReportService : IReceivableReportService
    {
        public IEnumerable<ReceivableReportModel> GetList(string queryJson)
        {
            // Example: one order of 1000 with 500 received and one of 400 with nothing received
            // give OrderCount 2, Amount 1400, ReceivedAmount 500 and OweAmount 900. A null Amount
            // counts as 0.
            return new ReceivableService().GetPaymentList(queryJson).GroupBy(t => t.CustomerId).Select(g => new ReceivableReportModel
            {
                CustomerId = g.Key, OrderCount = g.Count(), Amount = g.Sum(t => t.Amount ?? 0), ReceivedAmount = g.Sum(t => t.ReceivedAmount), OweAmount = g.Sum(t => t.OweAmount)
            }).ToList();
        }
    }
}
