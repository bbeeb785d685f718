/*
 * Result row pairing a CategoryId with an integer Num.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ResFactoryCountEntity
    {
        public string CategoryId { get; set; }
        public int Num { get; set; }
    }
}
