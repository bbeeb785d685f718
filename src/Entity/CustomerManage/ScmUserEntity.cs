/*
 * Maps the ScmUser table with a string key, a full name and a nullable integer state, and holds no
 * link to Scm.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("ScmUser")]
    public class ScmUserEntity
    {
        [Key]
        public string ScmUserId { get; set; }
        public string FullName { get; set; }
        public int? State { get; set; }
    }
}
