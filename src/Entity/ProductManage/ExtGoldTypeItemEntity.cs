/*
 * Unmapped row joining a gold type item to its gold type's id and name.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class ExtGoldTypeItemEntity
    {
        public string GoldTypeItemId { get; set; }
        public string ItemName { get; set; }
        public string GoldTypeId { get; set; }
        public string GoldTypeName { get; set; }
    }
}
