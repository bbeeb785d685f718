/*
 * Maps the TagAlbums table, where each row attaches one tag item to a product and stores the TagId
 * as well as the TagItemId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("TagAlbums")]
    public class TagAlbumsEntity
    {
        [Key]
        public string TagAlbumsId { get; set; }
        public string TagId { get; set; }
        public string ProductMainId { get; set; }
        public string TagItemId { get; set; }
    }
}
