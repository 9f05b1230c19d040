/*
 * Holds one logged price change for an article as a flat record: the old and new price, rate,
 * currency and price basis, who made the change and when, and the article's descriptive fields
 * alongside. Data annotations mark the required members and cap string lengths for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class article_price_change_log_list
    {
        [Required]
        public int id { get; set; }

        [Required]
        public int article_id { get; set; }

        /// <summary>
        /// The prices are nullable while both rates are required, so a row can carry rates with no
        /// price on either side.
        /// </summary>
        public decimal? price_old { get; set; }

        public decimal? price_new { get; set; }

        [Required]
        public decimal rate_old { get; set; }

        [Required]
        public decimal rate_new { get; set; }

        public int? currency_id_old { get; set; }

        public int? currency_id_new { get; set; }

        [Required]
        public int wr_creator { get; set; }

        [Required]
        public DateTime wr_created { get; set; }

        public int? price_basis_id_old { get; set; }

        public int? price_basis_id_new { get; set; }

        /// <summary>
        /// StringLength(100) caps these names, so DataAnnotations validation rejects longer values.
        /// </summary>
        [StringLength(100)]
        public string article_name { get; set; }

        [StringLength(100)]
        public string article_base_name { get; set; }

        public bool? main { get; set; }

        public int? article_base_id { get; set; }

        public int? article_base_id_only { get; set; }

        public int? account_id { get; set; }

        public int? type_id { get; set; }

        public int? article_group_id { get; set; }

        [StringLength(100)]
        public string title { get; set; }

        public int? species_id { get; set; }

        public int? grade_id { get; set; }

        public decimal? height { get; set; }

        public decimal? width { get; set; }

        public int? length { get; set; }

        [Required]
        public bool archived { get; set; }

        public int? profile_id { get; set; }

        public int? profile_group_id { get; set; }

        public int? treatment_id { get; set; }

        [StringLength(100)]
        public string ean_piece { get; set; }

        /// <summary>
        /// Neither description nor comment has a StringLength attribute, so validation sets no
        /// length limit on them.
        /// </summary>
        public string description { get; set; }

        public string comment { get; set; }

        [Required]
        public int system_id { get; set; }

        /// <summary>
        /// This class does not derive diff or diff_percent from the old and new prices; they are
        /// set like any other property.
        /// </summary>
        public decimal? diff { get; set; }

        public decimal? diff_percent { get; set; }

        public decimal? price_eur { get; set; }

        public decimal? price_meters { get; set; }
    }
}
