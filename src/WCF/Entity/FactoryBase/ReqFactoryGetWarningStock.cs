/*
 * Request holding only a FactoryId, with no caller ids.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryGetWarningStock
    {
        public string FactoryId { get; set; }
    }
}
