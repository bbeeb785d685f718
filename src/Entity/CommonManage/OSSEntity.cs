/*
 * Maps OSS file records by name, type and optional creation date; every column except the key may
 * be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("OSS")]
    public class OSSEntity
    {
        [Key]
        public string OSSId { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
