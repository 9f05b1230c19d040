/*
 * Describes one stock row: packs, volumes and meters, each split into total, allocated and unsold,
 * plus a total value and volume and value in four age bands. Only id and stock are required. Every
 * other figure is nullable, so a missing count stays distinct from zero.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class stock_count
    {
    
        /// <summary>
        /// id is a non-nullable int, so this Required check always passes and 0 counts as valid.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// AllowEmptyStrings = true means validation accepts an empty stock but still rejects null,
        /// and StringLength caps it at 100 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string stock { get; set; }
        public Nullable<int> packs { get; set; }
        public Nullable<int> packs_allocated { get; set; }
        public Nullable<int> packs_unsold { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<decimal> volume_p { get; set; }
        public Nullable<decimal> volume_allocated_s { get; set; }
        public Nullable<decimal> volume_allocated_p { get; set; }
        public Nullable<decimal> volume_unsold_s { get; set; }
        public Nullable<decimal> volume_unsold_p { get; set; }
        public Nullable<decimal> meters { get; set; }
        public Nullable<decimal> meters_allocated { get; set; }
        public Nullable<decimal> meters_unsold { get; set; }
        public Nullable<decimal> value_total { get; set; }
        public Nullable<decimal> volume_under_1_month { get; set; }
        public Nullable<decimal> value_under_1_month { get; set; }
        public Nullable<decimal> volume_1_to_6_month { get; set; }
        public Nullable<decimal> value_1_to_6_month { get; set; }
        public Nullable<decimal> volume_6_to_12_month { get; set; }
        public Nullable<decimal> value_6_to_12_month { get; set; }
        public Nullable<decimal> volume_over_12_month { get; set; }
        public Nullable<decimal> value_over_12_month { get; set; }
    }
}
