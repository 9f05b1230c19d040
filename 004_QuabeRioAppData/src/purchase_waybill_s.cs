/*
 * Holds a waybill record with numbering parts, from, to, buyer and seller account ids, print
 * settings, currency and value figures, transport details, dates and audit stamps. Many ids and
 * amounts are nullable, so a waybill can be held before links to an invoice, currency or export
 * exist. The number is kept both as an optional int and as separate prefix, suffix, seller, full
 * and reference strings, none built from the others in this class.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class purchase_waybill_s
    {
        [Required]
        public int id { get; set; }

        public Nullable<int> number { get; set; }

        public Nullable<int> purchase_invoice_id { get; set; }

        [Required]
        public int account_id_from { get; set; }

        [Required]
        public int account_id_to { get; set; }

        [Required]
        public bool archived { get; set; }

        /// <summary>
        /// comment, notes and nature_protection_check carry no StringLength, so validation leaves
        /// their length unbounded.
        /// </summary>
        public string comment { get; set; }

        [Required]
        public System.DateTime sentdate { get; set; }

        [StringLength(100)]
        public string recipient { get; set; }

        public Nullable<int> waybill_id_reman { get; set; }

        public string notes { get; set; }

        /// <summary>
        /// The @ prefix makes checked usable as a property name, since checked is a C# keyword; the
        /// property itself is named checked.
        /// </summary>
        [Required]
        public bool @checked { get; set; }

        public Nullable<decimal> treatment_previous_c { get; set; }

        [StringLength(100)]
        public string number_prefix { get; set; }

        [StringLength(100)]
        public string number_suffix { get; set; }

        [StringLength(100)]
        public string number_seller { get; set; }

        public Nullable<int> external_id { get; set; }

        [Required]
        public bool do_not_match_contracts { get; set; }

        [Required]
        public int wr_creator { get; set; }

        [Required]
        public System.DateTime wr_created { get; set; }

        public Nullable<int> account_id_buyer { get; set; }

        public Nullable<int> account_id_seller { get; set; }

        public Nullable<int> export_id { get; set; }

        public Nullable<int> ext_id { get; set; }

        [StringLength(100)]
        public string ext_number { get; set; }

        public Nullable<int> print_group_id { get; set; }

        [Required]
        public bool print_row_per_product { get; set; }

        public Nullable<int> file_id_original { get; set; }

        [Required]
        public bool print_count_no_suffix { get; set; }

        /// <summary>
        /// currency_id and rate are both nullable, so total_value_c may be stored without a
        /// currency or rate to interpret it.
        /// </summary>
        public Nullable<int> currency_id { get; set; }

        public Nullable<decimal> total_value_c { get; set; }

        public Nullable<decimal> rate { get; set; }

        /// <summary>
        /// price_basis_id is a required int and therefore always has a value, 0 if never set.
        /// </summary>
        [Required]
        public int price_basis_id { get; set; }

        public Nullable<decimal> transport_cost { get; set; }

        [StringLength(100)]
        public string transport_car_number { get; set; }

        [StringLength(100)]
        public string transport_driver_name { get; set; }

        [StringLength(100)]
        public string transport_car_model { get; set; }

        /// <summary>
        /// last_upload, arrival_date and locked are nullable; null means no value has been recorded
        /// for them.
        /// </summary>
        public Nullable<System.DateTime> last_upload { get; set; }

        public string nature_protection_check { get; set; }

        public Nullable<System.DateTime> arrival_date { get; set; }

        public Nullable<decimal> supply_distance { get; set; }

        [Required]
        public System.DateTime wr_modified { get; set; }

        [Required]
        public int wr_modifier { get; set; }

        public Nullable<System.DateTime> locked { get; set; }

        public Nullable<decimal> roundwood_volume_c { get; set; }

        /// <summary>
        /// number_full and number_ref each allow up to 4000 characters and accept null.
        /// </summary>
        [StringLength(4000)]
        public string number_full { get; set; }

        [StringLength(4000)]
        public string number_ref { get; set; }
    }
}
