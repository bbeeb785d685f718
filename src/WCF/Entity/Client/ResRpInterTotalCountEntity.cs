
/*
 * Pairs an InterfaceName with its total Count as a single result row.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    /// <summary>
    /// 接口访问总计
    /// </summary>
    public class ResRpInterTotalCountEntity
    {
        public string InterfaceName { get; set; }
        public int Count { get; set; }
    }
}
