/*
 * Maps the Navigation menu tree: ParentId holds another row's NavigationId, and the quickstart
 * passes "0" for a top menu. SortCode and ClassLayer are nullable ints.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("Navigation")]
    public class NavigationEntity
    {
        [Key]
        public string NavigationId { get; set; }
        public string FullName { get; set; }
        public string ParentId { get; set; }
        public int? ClassLayer { get; set; }
        public string ClassList { get; set; }
        public string EnCode { get; set; }
        public int? SortCode { get; set; }
        public string NavType { get; set; }
    }
}
