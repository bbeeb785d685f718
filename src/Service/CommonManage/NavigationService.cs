/*
 * Checks whether an EnCode is already used by a navigation row other than keyValue, so an edited
 * row does not clash with its own code.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using System.Linq;

namespace ObmeVex.Application.Service.CommonManage
{
    public class NavigationService : BaseService<NavigationEntity>, INavigationService
    {
        /// <summary>
        /// keyValue 以外的行是否已有该编码
        /// </summary>
        public bool ExistEnCode(string EnCode, string keyValue)
        {
            return BaseRepository().IQueryable<NavigationEntity>(t => t.EnCode == EnCode && t.NavigationId != keyValue).Any();
        }
    }
}
