/*
 * Caller request naming an OrderBagId, a list of OrderPurchaseIds and a free-text Remark.
 */
using System.Collections.Generic;

namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class ReqRetrieveEntity : WcfBaseEntity
    {
        public string OrderBagId { get; set; }
        public List<string> OrderPurchaseIds { get; set; }
        public string Remark { get; set; }
    }
}
