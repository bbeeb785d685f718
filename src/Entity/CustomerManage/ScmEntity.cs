/*
 * Maps the Scm table with a string key, a full name and a nullable integer state.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Scm")]
    public class ScmEntity
    {
        [Key]
        public string ScmId { get; set; }
        public string FullName { get; set; }
        public int? State { get; set; }
    }
}
