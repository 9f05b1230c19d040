/*
 * Records one access: which user, when, a path of up to 100 characters (empty allowed, null
 * rejected), an optional entity id and device id, and parameters and form_dump text of unlimited
 * length.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace QuabeRio.AppData
{
    public partial class wr_access_log
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int user_id { get; set; }
        [Required]
        public System.DateTime time { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string path { get; set; }
        [StringLength(100)]
        public string entity_id { get; set; }
        public string parameters { get; set; }
        public string form_dump { get; set; }
        /// <summary>
        /// device_id is nullable, so an entry may have no device.
        /// </summary>
        public Nullable<int> device_id { get; set; }
        public virtual wr_device wr_device { get; set; }
    }
}
