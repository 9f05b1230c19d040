/*
 * A link between a location and an optional article type, with an archived flag; article_type_id
 * may be null, while location_id is a required int.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class location_article_type
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int location_id { get; set; }
        public Nullable<int> article_type_id { get; set; }
        [Required]
        public bool archived { get; set; }

        public virtual location location { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
