/*
 * Maps BrandFactoryContact, which links a BrandId to a FactoryId under its own string key; no
 * uniqueness is declared for the pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("BrandFactoryContact")]
    public class BrandFactoryContactEntity
    {
        [Key]
        public string BrandFactoryContactId { get; set; }
        public string BrandId { get; set; }
        public string FactoryId { get; set; }
    }
}
