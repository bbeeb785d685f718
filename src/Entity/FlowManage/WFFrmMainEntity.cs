/*
 * Maps the WFFrmMain table, keyed by a string id, with a nullable integer state.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FlowManage
{
    [Table("WFFrmMain")]
    public class WFFrmMainEntity
    {
        [Key]
        public string WFFrmMainId { get; set; }
        public int? State { get; set; }
    }
}
