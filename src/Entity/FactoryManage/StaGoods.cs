/*
 * Unmapped statistics row for each manufacturer, whose goods and examine counts are plain ints
 * that default to 0.
 */
namespace ObmeVex.Application.Entity.FactoryManage
{
    public class StaGoods
    {
        public string ManufacturersId { get; set; }
        public string FullName { get; set; }
        public int GoodsCount { get; set; }
        public int ExamineCount { get; set; }
    }
}
