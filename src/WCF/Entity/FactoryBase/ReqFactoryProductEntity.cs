/*
 * Another request holding only a FactoryId, without caller ids.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryProductEntity
    {
        public string FactoryId { get; set; }
    }
}
