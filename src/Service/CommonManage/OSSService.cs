using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using System;

namespace ObmeVex.Application.Service.CommonManage
{
    public class OSSService : BaseService<OSSEntity>, IOSSService
    {
    }
}
