
/*
 * Has no [Table], so it is not mapped; a plain pair of GroupId and count.
 */
namespace ObmeVex.Application.Entity.CommonManage
{
    /// <summary>
    /// 按组统计的默认导航
    /// </summary>
    public class GroupByDefaultNavigationEntity
    {
        public string GroupId { get; set; }
        public int Count { get; set; }
    }
}
