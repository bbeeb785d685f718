using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Application.WCF.Entity.Common;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CommonManage
{
    public class PrintTemplateService : BaseService<PrintTemplateEntity>, IPrintTemplateService
    {
        public IEnumerable<PrintTemplateEntity> GetPageList(Pagination pagination, ReqGetListPrintTemplateEntity data)
        {
            throw new NotImplementedException();
        }

        public void BatchUpdate(ReqPrintTemplateEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
