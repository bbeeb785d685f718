/*
 * Result row pairing an OrderState with a nullable Nums total.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResClientCountNumsEntity
    {
        public string OrderState { get; set; }
        public int? Nums { get; set; }
    }
}
