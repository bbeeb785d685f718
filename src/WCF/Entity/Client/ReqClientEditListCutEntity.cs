/*
 * Caller request naming one ProductId and a list of CartIds, which stays null unless set.
 */
using System.Collections.Generic;

namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientEditListCutEntity : WcfBaseEntity
    {
        public string ProductId { get; set; }
        public List<string> CartIds { get; set; }
    }
}
