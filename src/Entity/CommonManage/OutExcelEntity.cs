/*
 * Maps OutExcel with only its key, so Update never has a column to write.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("OutExcel")]
    public class OutExcelEntity
    {
        [Key]
        public string OutExcelId { get; set; }
    }
}
