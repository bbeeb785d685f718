/*
 * Declares the export service, whose ExportTable takes raw SQL text and returns the result as a
 * DataTable.
 */
using ObmeVex.Application.Entity.CommonManage;

namespace ObmeVex.Application.IService.CommonManage
{
    public interface IOutExcelService : IBaseService<OutExcelEntity>
    {
        System.Data.DataTable ExportTable(string strSql);
    }
}
