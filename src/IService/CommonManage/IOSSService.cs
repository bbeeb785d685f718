/*
 * Declares the service for OSS records, which adds nothing to the base service contract.
 */
using ObmeVex.Application.Entity.CommonManage;

namespace ObmeVex.Application.IService.CommonManage
{
    public interface IOSSService : IBaseService<OSSEntity>
    {
    }
}
