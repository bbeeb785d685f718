/*
 * Maps the UserFastLogin table, where each row puts one UserContact into a fast-login group named
 * by UserName. A group therefore spans several rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("UserFastLogin")]
    public class UserFastLoginEntity
    {
        [Key]
        public string UserFastLoginId { get; set; }
        /// <summary>
        /// 快速登录组的用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Links to UserContactEntity.UserContactId, which is the account that joins the group.
        /// </summary>
        public string UserContactId { get; set; }
    }
}
