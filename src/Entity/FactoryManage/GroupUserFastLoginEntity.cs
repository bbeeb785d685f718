/*
 * Unmapped shape pairing a fast-login group's user name with its member user ids, joined as one
 * string.
 */
namespace ObmeVex.Application.Entity.FactoryManage
{
    public class GroupUserFastLoginEntity
    {
        public string UserName { get; set; }
        /// <summary>
        /// 组内用户Id，逗号分隔
        /// </summary>
        public string UserIds { get; set; }
    }
}
