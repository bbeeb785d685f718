/*
 * Result row pairing an OrderState with its integer Count.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResClientCountEntity
    {
        public string OrderState { get; set; }
        public int Count { get; set; }
    }
}
