/*
 * Adds number handling to the purchase waybill entity, along with the members it presents as an
 * IWaybill. NextNumber reads the highest stored number and adds one. number_full and number_padded
 * build the printed number from prefix, number and suffix through Common.GetFullNumber.
 * account_from, account_to and account_buyer are aliases over the account, account1 and account2
 * navigations. total_value rounds through Base.Round4 into total_value_c. The constructor creates
 * the three child collections empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace QuabeRio.AppData
{
    // purchase_waybill.cs
    public partial class purchase_waybill : IhaveId, IWaybill
    {
        public static int NextNumber(Entities db)
        {
            // Takes the maximum over all purchase waybills, whatever their prefix or suffix, e.g.
            // a highest number of 1041 gives 1042; rows with a null number are ignored by Max.
            return Base.Coalesce(db.purchase_waybill.Max(g => g.number)) + 1;
        }

        /// <summary>
        /// Unlike number_padded, this uses the unpadded number and passes "-" and false to
        /// GetFullNumber.
        /// </summary>
        public string number_full => Common.GetFullNumber(number_prefix, number, number_suffix, "-", false);
        /// <summary>
        /// saatelehe number viie kohani nullidega täidetuna, koos eesliite ja järelliitega
        /// </summary>
        public string number_padded => Common.GetFullNumber(number_prefix, number.ToString().PadLeft(5,'0'), number_suffix);
        /// <summary>
        /// Getting or setting these aliases reads or assigns the generated navigations directly,
        /// with no other effect.
        /// </summary>
        public account account_from { get => account; set => account = value; }
        public account account_to { get => account1; set => account1 = value; }
        public account account_buyer { get => account2; set => account2 = value; }
        public bool include { get; set; }
        /// <summary>
        /// cached andmed, mis objektis ei hoita
        /// </summary>
        public string custom_data { get; set; }
        /// <summary>
        /// Exposes the seller's own number as the external number; purchase below is a constant
        /// true.
        /// </summary>
        public string external_number => number_seller;
        public bool purchase => true;
        /// <summary>
        /// The setter stores Base.Round4 of the value in total_value_c, and the getter returns that
        /// stored value, not the one assigned.
        /// </summary>
        public decimal? total_value { get => total_value_c; set { total_value_c = Base.Round4(value); } }
        // constructor
        public purchase_waybill()
        {
            load_move = new HashSet<load_move>();
            period_closure_load = new HashSet<period_closure_load>();
            product = new HashSet<product>();
        }
        // purchase_waybill
        [Required]
        public int id { get; set; }
        /// <summary>
        /// Nullable: for a null number, number_padded pads an empty string to "00000", and a number
        /// of 42 pads to "00042".
        /// </summary>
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
        [StringLength(100)]
        public string recipient { get; set; }
        public int? waybill_id_reman { get; set; }
        public string notes { get; set; }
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
        /// <summary>
        /// Backing value for total_value; writing to it directly skips the Base.Round4 step.
        /// </summary>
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
        /// account, account1 and account2 are the targets of the three account aliases above;
        /// account3 has no alias in this class.
        /// </summary>
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual account account2 { get; set; }
        public virtual account account3 { get; set; }
        public virtual currency currency { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<period_closure_load> period_closure_load { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual purchase_invoice purchase_invoice { get; set; }
        public virtual waybill waybill { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_file wr_file { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
    // purchase_waybill.cs
}
