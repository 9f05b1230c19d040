/*
 * Models a purchase invoice with its dates, total, currency, VAT and account. It adds computed
 * values: VAT figures from the loaded vat entity, a credit term in days, and two lookups that open
 * their own Entities context on each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace QuabeRio.AppData
{
    public class purchase_invoice
    {
        /// <summary>
        /// When vat is null, the lifted arithmetic gives null and each of these results falls back
        /// to 0. With total 200 and tax_percent_value 0.2, vat_amount is 40 and total_vat is 240.
        /// </summary>
        public decimal vat_value { get { return this.vat?.tax_percent_value ?? 0; } }
        public decimal vat_amount { get { return this.total * this.vat?.tax_percent_value ?? 0; } }
        public decimal total_vat { get { return this.total *(1 + this.vat?.tax_percent_value ?? 0); } }
        /// <summary>
        /// Each read opens and disposes a new Entities context and queries the account by
        /// account_id, returning false when no row matches. It does not use the loaded account
        /// navigation property.
        /// </summary>
        public bool account_no_vat { get { using (Entities db = new Entities()) { return db.account.Where(a=>a.id == this.account_id).Select(a=>a.no_vat).FirstOrDefault(); } } }
        /// <summary>
        /// Returns the id of the first vat row with tax_percent 0 and no_turnover false, or 0 when
        /// none exists. No order is applied, so with several matches the database decides which
        /// comes first.
        /// </summary>
        public int vat_EU_0 {
            get {
                using (Entities db = new Entities())
                { return db.vat.Where(v => v.tax_percent == 0 && !v.no_turnover).Select(v => v.id).FirstOrDefault(); }
            }
        }
        /// <summary>
        /// Counts whole days from sentdate to due, and the int cast cuts off the fraction. For
        /// example, 30.5 days gives 30, a due date before sentdate gives a negative count, and a
        /// null due gives 0.
        /// </summary>
        public int credit_term { get {
                int a = 0;
                if (this.due != null) a = (int)(this.due - this.sentdate).Value.TotalDays;
                return a; } }
        public purchase_invoice()
        {
            this.purchase_invoice_payment = new HashSet<purchase_invoice_payment>();
            this.purchase_waybill = new HashSet<purchase_waybill>();
        }

        [Required]
        public int id { get; set; }

        [StringLength(100)]
        public string number { get; set; }

        [Required]
        public System.DateTime sentdate { get; set; }
        public Nullable<System.DateTime> due { get; set; }

        [Required]
        public int account_id { get; set; }

        [Required]
        public decimal total { get; set; }

        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        public Nullable<int> external_id { get; set; }

        [StringLength(100)]
        public string external_number { get; set; }

        [Required]
        public int currency_id { get; set; }
        public Nullable<decimal> rate { get; set; }

        [Required]
        public int number_our { get; set; }

        [StringLength(100)]
        public string number_our_suffix { get; set; }
        public Nullable<int> expenses_category_id { get; set; }
        public Nullable<System.DateTime> external_date { get; set; }
        public Nullable<System.DateTime> locked { get; set; }
        public Nullable<decimal> rounding_correction { get; set; }

        [Required]
        public System.DateTime wr_created { get; set; }

        [Required]
        public int wr_creator { get; set; }

        [Required]
        public System.DateTime wr_modified { get; set; }

        [Required]
        public int wr_modifier { get; set; }
        public Nullable<int> representor_id { get; set; }

        [Required]
        public int vat_id { get; set; }


        public virtual account account { get; set; }
        public virtual currency currency { get; set; }
        public virtual ICollection<purchase_invoice_payment> purchase_invoice_payment { get; set; }
        public virtual vat vat { get; set; }
        public virtual wr_enum_value_user wr_enum_value_user { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill { get; set; }
    }
}
