/*
 * Models a waybill sent from one account to another and exposes it through IWaybill. NextNumber
 * takes the next sequence number from the database, and number_full formats a number together with
 * its prefix and suffix. The account_* properties give role names to the five numbered account
 * navigations. The other members are stored columns for dates, prices, treatment, transport,
 * printing options, weights and audit stamps, plus links to rows, loads, an invoice and processing
 * work.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class waybill : IWaybill
    {
        /// <summary>
        /// Takes the highest number over every waybill row, archived ones included, and adds one.
        /// Max over the nullable column returns null when no row has a number, so the ?? makes an
        /// empty table start at 1. With stored numbers 7 and 12, the result is 13. Prefix and
        /// suffix play no part.
        /// </summary>
        public static int NextNumber(Entities db)
        {
            return (db.waybill.Max(g => g.number) ?? 0) + 1;
        }

        /// <summary>
        /// The value is built by Common.GetFullNumber from prefix, number and suffix, with null and
        /// false passed as its last two arguments.
        /// </summary>
        public string number_full
        {
            get { return Common.GetFullNumber(this.number_prefix, this.number, this.number_suffix, null, false); }
        }

        /// <summary>
        /// Each of these properties returns one numbered account navigation under a role name:
        /// account is from, account1 is to, account2 is transporter, account3 is consignee and
        /// account4 is issuer.
        /// </summary>
        public account account_from
        {
            get { return this.account; }
        }
        public account account_to
        {
            get { return this.account1; }
        }
        public account account_transporter
        {
            get { return this.account2; }
        }
        public account account_consignee
        {
            get { return this.account3; }
        }
        public account account_issuer
        {
            get { return this.account4; }
        }

        /// <summary>
        /// These two flags have no validation attribute, and nothing in this class sets or reads
        /// them.
        /// </summary>
        public bool used { get; set; }
        public bool sort_nr_zero { get; set; }

        /// <summary>
        /// Always false for this class. The property has no setter.
        /// </summary>
        public bool purchase
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The row, load, period closure and purchase link collections start empty, so a new
        /// waybill can take children at once.
        /// </summary>
        public waybill()
        {
            this.load_move = new HashSet<load_move>();
            this.period_closure_load = new HashSet<period_closure_load>();
            this.purchase_waybill = new HashSet<purchase_waybill>();
            this.waybill_row = new HashSet<waybill_row>();
        }

        [Required]
        public int id { get; set; }
        [Required]
        public System.DateTime sentdate { get; set; }
        [Required]
        public int account_id_from { get; set; }
        [Required]
        public int account_id_to { get; set; }
        /// <summary>
        /// Volume, packs and total are nullable, so code that reads them has to allow for null.
        /// </summary>
        public decimal? volume { get; set; }
        public int? packs { get; set; }
        public decimal? total { get; set; }
        public int? treatment_id { get; set; }
        public decimal? treatment_price { get; set; }
        public DateTime? treatment_due { get; set; }
        public decimal? transport_price { get; set; }
        [Required]
        public bool write_off { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        [StringLength(100)]
        public string recipient { get; set; }
        public string notes { get; set; }
        public decimal? price_change { get; set; }
        [Required]
        public bool reject { get; set; }
        [StringLength(100)]
        public string sizes_transform { get; set; }
        /// <summary>
        /// This is the column NextNumber takes the maximum of. Rows whose number is null are
        /// skipped by Max.
        /// </summary>
        public int? number { get; set; }
        [StringLength(100)]
        public string number_prefix { get; set; }
        [StringLength(100)]
        public string number_suffix { get; set; }
        /// <summary>
        /// The transporter and consignee account ids are nullable, unlike from, to and issuer,
        /// which are required.
        /// </summary>
        public int? account_id_transporter { get; set; }
        [StringLength(100)]
        public string transporter_car_number { get; set; }
        [Required]
        public int sort_nr { get; set; }
        public int? print_group_id { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public bool print_row_per_product { get; set; }
        [StringLength(100)]
        public string transport_invoice { get; set; }
        [Required]
        public bool print_count_no_suffix { get; set; }
        [StringLength(100)]
        public string treatment_invoice_nr { get; set; }
        public int? processing_work_id_remeasure { get; set; }
        [StringLength(100)]
        public string external_number { get; set; }
        public DateTime? arrival_date { get; set; }
        public int? account_id_consignee { get; set; }
        [Required]
        public bool print_account_from { get; set; }
        public decimal? weight_netto { get; set; }
        public decimal? weight_brutto { get; set; }
        public int? invoice_id { get; set; }
        public decimal? commission_base_value { get; set; }
        [StringLength(100)]
        public string container_number { get; set; }
        public System.DateTime? finished { get; set; }
        /// <summary>
        /// The required modification stamps sit beside wr_created and wr_creator and are set
        /// separately from them.
        /// </summary>
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        /// <summary>
        /// The planned packs and volume are stored apart from the actual packs and volume above,
        /// and both pairs are nullable.
        /// </summary>
        public int? packs_planned { get; set; }
        public decimal? volume_planned { get; set; }
        public decimal? freight_price { get; set; }
        public decimal? other_price { get; set; }
        [StringLength(100)]
        public string freight_invoice_nr { get; set; }
        [StringLength(100)]
        public string other_invoice_nr { get; set; }
        public decimal? volume_purchase { get; set; }
        /// <summary>
        /// The issuer account is required, so every waybill must name one, and account_issuer reads
        /// its navigation.
        /// </summary>
        [Required]
        public int account_id_issuer { get; set; }
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual account account2 { get; set; }
        public virtual account account3 { get; set; }
        public virtual account account4 { get; set; }
        public virtual invoice invoice { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<period_closure_load> period_closure_load { get; set; }
        public virtual processing_work processing_work { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill { get; set; }
        public virtual treatment treatment { get; set; }
        public virtual ICollection<waybill_row> waybill_row { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
