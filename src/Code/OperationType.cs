/*
 * Members take the implicit values 0, 1 and 2 in declared order, so reordering them changes their
 * numbers.
 */
namespace ObmeVex.Application.Code
{
    /// <summary>
    /// 批量保存时每组数据的操作
    /// </summary>
    public enum OperationType
    {
        Add,
        Update,
        Delete
    }
}
