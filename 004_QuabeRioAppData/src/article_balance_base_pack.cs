/*
 * Entity for one movement line used in balances: load move id, direction, article, location,
 * length, certificate, directional quantity, pack quantity and prices, plus account and archived
 * markers.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_balance_base_pack
    {
        [Required]
        public int load_move_id { get; set; }
        [Required]
        public int direction { get; set; }
        public Nullable<int> article_id { get; set; }
        public Nullable<int> location_id { get; set; }
        public Nullable<int> length { get; set; }
        public Nullable<int> cert_id { get; set; }
        /// <summary>
        /// quantity_dir and quantity_packs are required decimals, while the three price columns may
        /// be null.
        /// </summary>
        [Required]
        public decimal quantity_dir { get; set; }
        [Required]
        public decimal quantity_packs { get; set; }
        public Nullable<decimal> price { get; set; }
        [Required]
        public int account_id { get; set; }
        /// <summary>
        /// archived is stored as an int here, whereas other entities such as article_group use a
        /// bool.
        /// </summary>
        [Required]
        public int archived { get; set; }
        [Required]
        public int packs { get; set; }
        public Nullable<decimal> price_packs { get; set; }
        public Nullable<decimal> price_shelves { get; set; }
    }
}
