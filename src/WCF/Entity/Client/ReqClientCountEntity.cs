/*
 * Caller request with optional StartTime and EndTime, either of which may be null.
 */
using System;

namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientCountEntity : WcfBaseEntity
    {
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
