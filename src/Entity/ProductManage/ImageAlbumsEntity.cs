/*
 * Maps the ImageAlbums table, where each row attaches one image URL to a product through
 * ProductMainId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("ImageAlbums")]
    public class ImageAlbumsEntity
    {
        [Key]
        public string ImageAlbumsId { get; set; }
        public string ImageUrl { get; set; }
        public string ProductMainId { get; set; }
    }
}
