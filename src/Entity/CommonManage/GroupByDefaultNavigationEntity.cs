namespace ObmeVex.Application.Entity.CommonManage
{
    public class GroupByDefaultNavigationEntity
    {
    }
}
