/*
 * A currency record with a name, symbol, rate and flags, plus a collection for each entity type
 * that refers to it. The constructor fills every collection with a new HashSet, so none is null on
 * a new instance. select_custom_data builds a small anonymous object that exposes the rate as
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class currency
	{
		public currency()
		{
			this.account = new HashSet<account>();
			this.article = new HashSet<article>();
			this.article_price_change_log = new HashSet<article_price_change_log>();
			this.article_price_change_log1 = new HashSet<article_price_change_log>();
			this.bank_account = new HashSet<bank_account>();
			this.contract = new HashSet<contract>();
			this.contract1 = new HashSet<contract>();
			this.country = new HashSet<country>();
			this.invoice = new HashSet<invoice>();
			this.invoice1 = new HashSet<invoice>();
			this.purchase_invoice = new HashSet<purchase_invoice>();
			this.purchase_waybill = new HashSet<purchase_waybill>();
		}

		[Required]
		public int id { get; set; }
		/// <summary>
		/// name and symbol both allow empty strings under a 3-character cap: null fails, "" passes,
		/// and four or more characters fail.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(3)]
		public string name { get; set; }
		public Nullable<decimal> rate { get; set; }
		[StringLength(50)]
		public string description { get; set; }
		[Required]
		public bool archived { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(3)]
		public string symbol { get; set; }
		[Required]
		public bool default_currency { get; set; }
		[Required]
		public bool no_cents { get; set; }

		public virtual ICollection<account> account { get; set; }
		public virtual ICollection<article> article { get; set; }
		public virtual ICollection<article_price_change_log> article_price_change_log { get; set; }
		public virtual ICollection<article_price_change_log> article_price_change_log1 { get; set; }
		public virtual ICollection<bank_account> bank_account { get; set; }
		public virtual ICollection<contract> contract { get; set; }
		public virtual ICollection<contract> contract1 { get; set; }
		public virtual ICollection<country> country { get; set; }
		public virtual ICollection<invoice> invoice { get; set; }
		public virtual ICollection<invoice> invoice1 { get; set; }
		public virtual ICollection<purchase_invoice> purchase_invoice { get; set; }
		public virtual ICollection<purchase_waybill> purchase_waybill { get; set; }
        /// <summary>
        /// Returns a new anonymous object on each read, with one string property, rate. A null rate
        /// gives an empty string. Otherwise the format 0.#### keeps at least one integer digit and
        /// at most four decimals, drops trailing zeros and rounds the rest: 1.25000 gives "1.25", 3
        /// gives "3" and 0.123456 gives "0.1235". The interpolation uses the current culture, so
        /// the decimal separator may be a comma.
        /// </summary>
        public object select_custom_data
        {
            get
            {
                return new
                {
					rate = rate == null ? "" : $"{rate:0.####}"
				};
            }
        }
	}
}
