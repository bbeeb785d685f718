/*
 * A plain OSSEntity service, with every operation inherited from BaseService.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;

namespace ObmeVex.Application.Service.CommonManage
{
    public class OSSService : BaseService<OSSEntity>, IOSSService
    {
    }
}
