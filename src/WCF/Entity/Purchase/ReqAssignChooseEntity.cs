/*
 * Caller request carrying a list of OrderIds and one FactoryId.
 */
using System.Collections.Generic;

namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class ReqAssignChooseEntity : WcfBaseEntity
    {
        public List<string> OrderIds { get; set; }
        public string FactoryId { get; set; }
    }
}
