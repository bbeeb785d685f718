/*
 * Maps the UserContact table of login accounts that belong to a factory. Each account has a user
 * name, a stored password, a per-row key and a nullable state.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("UserContact")]
    public class UserContactEntity
    {
        [Key]
        public string UserContactId { get; set; }
        public string FactoryId { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// 以 Secretkey DES 加密的密码
        /// </summary>
        public string UserPassword { get; set; }
        /// <summary>
        /// The UserPassword summary names this as its key, so the two values must always be changed
        /// together.
        /// </summary>
        public string Secretkey { get; set; }
        public int? State { get; set; }
    }
}
