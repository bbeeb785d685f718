/*
 * Unmapped pair of a category id and an integer count.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class CategoryItem
    {
        public string CategoryId { get; set; }
        public int Num { get; set; }
    }
}
