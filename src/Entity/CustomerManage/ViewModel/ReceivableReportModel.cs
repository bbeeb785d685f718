namespace ObmeVex.Application.Entity.CustomerManage.ViewModel
{
    public class ReceivableReportModel
    {
    }
}
