/*
 * Maps AppVersion rows of a ProjectId; the string key is not generated, so it must be set before
 * Insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("AppVersion")]
    public class AppVersionEntity
    {
        [Key]
        public string AppVersionId { get; set; }
        public string ProjectId { get; set; }
        /// <summary>
        /// 版本号，越大越新
        /// </summary>
        public int? VersionCode { get; set; }
    }
}
