/*
 * Holds one act_list record as a flat set of properties, with DataAnnotations attributes that set
 * validation rules and column lengths for Entity Framework mapping. Nullable types (int?,
 * decimal?, DateTime?) can hold no value, while the plain int, bool and DateTime properties always
 * hold one. Related rows are referenced only by plain integer ids and name strings. The class has
 * no navigation properties and no behaviour of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace QuabeRio.AppData
{
    public class act_list
    {
        /// <summary>
        /// On a non-nullable type such as int, bool or DateTime, [Required] never fails validation
        /// because the property always has a value, so 0, false and DateTime.MinValue all pass.
        /// </summary>
        [Required]
        public int id { get; set; }

        public int? number { get; set; }

        public int? purchase_invoice_id { get; set; }

        [Required]
        public int account_id_from { get; set; }

        [Required]
        public int account_id_to { get; set; }

        [Required]
        public bool archived { get; set; }

        public string comment { get; set; }

        [Required]
        public DateTime sentdate { get; set; }

        /// <summary>
        /// StringLength(100) makes validation fail for strings longer than 100 characters and gives
        /// the column its maximum length; null passes this check.
        /// </summary>
        [StringLength(100)]
        public string recipient { get; set; }

        public int? waybill_id_reman { get; set; }

        public string notes { get; set; }

        /// <summary>
        /// The @ prefix lets the C# keyword checked serve as an identifier; the property's name is
        /// still checked for mapping and reflection.
        /// </summary>
        [Required]
        public bool @checked { get; set; }

        public decimal? treatment_previous_c { get; set; }

        [StringLength(100)]
        public string number_prefix { get; set; }

        [StringLength(100)]
        public string number_suffix { get; set; }

        [StringLength(100)]
        public string number_seller { get; set; }

        public int? external_id { get; set; }

        [Required]
        public bool do_not_match_contracts { get; set; }

        /// <summary>
        /// wr_creator, wr_created, wr_modifier and wr_modified are all non-nullable, so every
        /// record carries both ids and both timestamps, which are 0 and DateTime.MinValue if never
        /// assigned.
        /// </summary>
        [Required]
        public int wr_creator { get; set; }

        [Required]
        public DateTime wr_created { get; set; }

        public int? account_id_buyer { get; set; }

        public int? account_id_seller { get; set; }

        public int? export_id { get; set; }

        public int? ext_id { get; set; }

        [StringLength(100)]
        public string ext_number { get; set; }

        public int? print_group_id { get; set; }

        [Required]
        public bool print_row_per_product { get; set; }

        public int? file_id_original { get; set; }

        [Required]
        public bool print_count_no_suffix { get; set; }

        public int? currency_id { get; set; }

        public decimal? total_value_c { get; set; }

        public decimal? rate { get; set; }

        [Required]
        public int price_basis_id { get; set; }

        public decimal? transport_cost { get; set; }

        [StringLength(100)]
        public string transport_car_number { get; set; }

        [StringLength(100)]
        public string transport_driver_name { get; set; }

        [StringLength(100)]
        public string transport_car_model { get; set; }

        public DateTime? last_upload { get; set; }

        public string nature_protection_check { get; set; }

        public DateTime? arrival_date { get; set; }

        public decimal? supply_distance { get; set; }

        [Required]
        public DateTime wr_modified { get; set; }

        [Required]
        public int wr_modifier { get; set; }

        public DateTime? locked { get; set; }

        public decimal? roundwood_volume_c { get; set; }

        /// <summary>
        /// number_full and number_ref allow up to 4000 characters, while number_prefix,
        /// number_suffix and number_seller allow only 100.
        /// </summary>
        [StringLength(4000)]
        public string number_full { get; set; }

        [StringLength(4000)]
        public string number_ref { get; set; }

        public decimal? volume { get; set; }

        public decimal? volume_purchase { get; set; }

        public int? packs { get; set; }

        public decimal? meters { get; set; }

        public decimal? total { get; set; }

        public decimal? total_purchase { get; set; }

        public decimal? total_orig { get; set; }

        public string marks { get; set; }

        [Required]
        public bool finger_jointed { get; set; }

        [Required]
        public bool edge_glued { get; set; }

        /// <summary>
        /// AllowEmptyStrings = true lets an empty string pass validation, so only null is rejected
        /// here, unlike a plain [Required] on a string.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account_from { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account_to { get; set; }

        [StringLength(100)]
        public string account_buyer { get; set; }

        public int? packs_loads { get; set; }

        public decimal? total_value { get; set; }

        public decimal? total_value_orig { get; set; }

        public decimal? total_value_orig_norm { get; set; }

        [Required]
        public bool timber { get; set; }

        [Required]
        public bool correction { get; set; }

        [StringLength(100)]
        public string purchase_invoice { get; set; }

        public int? purchase_instrument { get; set; }

        public int? invoice_currency_id { get; set; }

        public decimal? quantity { get; set; }

        public decimal? quantity_estimate { get; set; }

        public int? loads { get; set; }

        [Required]
        public bool all_measured { get; set; }
    }
}
