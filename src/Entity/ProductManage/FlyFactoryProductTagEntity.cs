/*
 * Unmapped row counting the items of one tag for a factory.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class FlyFactoryProductTagEntity
    {
        public string FactoryId { get; set; }
        public string TagItemId { get; set; }
        public int Num { get; set; }
    }
}
