/*
 * Declares the navigation service, adding a check for whether an EnCode is already taken.
 */
using ObmeVex.Application.Entity.CommonManage;

namespace ObmeVex.Application.IService.CommonManage
{
    public interface INavigationService : IBaseService<NavigationEntity>
    {
        /// <summary>
        /// keyValue is passed with the code, so the check can be told which record to skip when one
        /// is edited.
        /// </summary>
        bool ExistEnCode(string EnCode, string keyValue);
    }
}
