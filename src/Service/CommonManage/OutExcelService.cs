/*
 * Runs the given SQL text through the repository's FindTable and returns the resulting DataTable,
 * disposing the repository afterwards.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;

namespace ObmeVex.Application.Service.CommonManage
{
    public class OutExcelService : BaseService<OutExcelEntity>, IOutExcelService
    {
        public System.Data.DataTable ExportTable(string strSql)
        {
            using (var db = BaseRepository())
            {
                return db.FindTable(strSql);
            }
        }
    }
}
