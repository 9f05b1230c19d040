/*
 * Discount code row with a code of up to 10 characters, a name, an archived flag and optional
 * profile, paint, species and MDF inclusion ids, plus navigation properties to profile group,
 * species, paint and an enum value row.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class discount_code
    {
        [Required]
        public int id { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings, so an empty code passes validation but null does not.
        /// </summary>
        [StringLength(10), Required(AllowEmptyStrings = true)]
        public string code { get; set; }
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
        public Nullable<int> profile_id { get; set; }
        public Nullable<int> paint_id { get; set; }
        public Nullable<int> species_id { get; set; }
        public Nullable<int> mdf_inclusion_id { get; set; }
    
        public virtual profile_group profile_group { get; set; }
        public virtual species species { get; set; }
        public virtual treatment_paint treatment_paint { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
