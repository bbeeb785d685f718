using ObmeVex.Application.Entity.CommonManage;
using System.Data;

namespace ObmeVex.Application.IService.CommonManage
{
    public interface IOutExcelService : IBaseService<OutExcelEntity>
    {
        System.Data.DataTable ExportTable(string strSql);
    }
}
