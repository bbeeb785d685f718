/*
 * Declares the print template service, adding a paged list filtered by a request object and a
 * batch update that also takes a request object.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.WCF.Entity.Common;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CommonManage
{
    public interface IPrintTemplateService : IBaseService<PrintTemplateEntity>
    {
        /// <summary>
        /// The Pagination object is passed along with the filter, so paging settings travel into
        /// the query through it.
        /// </summary>
        IEnumerable<PrintTemplateEntity> GetPageList(Pagination pagination, ReqGetListPrintTemplateEntity data);
        void BatchUpdate(ReqPrintTemplateEntity data);
    }
}
