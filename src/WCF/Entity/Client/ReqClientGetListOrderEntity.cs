/*
 * Order list request: optional OrderState, nullable OrderType and a StartTime to EndTime range,
 * each left null when unused.
 */
using System;

namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientGetListOrderEntity : WcfBaseEntity
    {
        public string OrderState { get; set; }
        public int? OrderType { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
