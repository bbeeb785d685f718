/*
 * Lists print templates with optional filters and writes an edited template list back in one
 * transaction.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Application.WCF.Entity.Common;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CommonManage
{
    public class PrintTemplateService : BaseService<PrintTemplateEntity>, IPrintTemplateService
    {
        public IEnumerable<PrintTemplateEntity> GetPageList(Pagination pagination, ReqGetListPrintTemplateEntity data)
        {
            // An empty CustomerId or a null PrintType drops that condition. With both empty, every
            // template is paged.
            return BaseRepository().FindList<PrintTemplateEntity>(t => (string.IsNullOrEmpty(data.CustomerId) || t.CustomerId == data.CustomerId)
                && (data.PrintType == null || t.PrintType == data.PrintType), pagination);
        }

        public void BatchUpdate(ReqPrintTemplateEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                // All templates in the request are updated together and committed once.
                db.Update(data.PrintTemplateList);
                db.Commit();
            }
        }
    }
}
