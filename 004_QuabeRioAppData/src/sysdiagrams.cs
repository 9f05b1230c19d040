/*
 * Diagram record with a required name of up to 128 characters (empty allowed), two required
 * integer ids, an optional version and a raw byte definition.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class sysdiagrams
    {
    
        [Required(AllowEmptyStrings = true)]
        [StringLength(128)]
        public string name { get; set; }
        [Required]
        public int principal_id { get; set; }
        [Required]
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
