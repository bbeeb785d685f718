/*
 * Factory request with a FactoryId and a KeyWord string.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryGetProductSpecListEntity
    {
        public string FactoryId { get; set; }
        public string KeyWord { get; set; }
    }
}
