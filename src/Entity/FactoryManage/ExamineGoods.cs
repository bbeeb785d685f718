/*
 * Unmapped result row naming a product, its factory and a full name.
 */
namespace ObmeVex.Application.Entity.FactoryManage
{
    public class ExamineGoods
    {
        public string ProductMainId { get; set; }
        public string FactoryId { get; set; }
        public string FullName { get; set; }
    }
}
