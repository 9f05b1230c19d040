/*
 * Three record shapes: a country with references to its accounts, currency and language, and two
 * flat summaries that reuse the same id and name fields. The country constructor starts the
 * account collection as an empty HashSet, so it is never null on a new instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class country
	{
		public country()
		{
			this.account = new HashSet<account>();
		}

		[Required]
		public int id { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(50)]
		public string name { get; set; }
		/// <summary>
		/// code is optional, but when given it may be at most three characters.
		/// </summary>
		[StringLength(3)]
		public string code { get; set; }
		[Required]
		public int sort { get; set; }
		[Required]
		public bool archived { get; set; }
		[Required]
		public bool EU { get; set; }
		[Required]
		public int language_id { get; set; }
		public Nullable<int> default_currency_id { get; set; }

		public virtual ICollection<account> account { get; set; }
		public virtual currency currency { get; set; }
		public virtual wr_language wr_language { get; set; }
	}

	public class country_accounts
    {
		[Required]
		public int id { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(50)]
		public string name { get; set; }
		public Nullable<int> accounts { get; set; }
		/// <summary>
		/// isactive is an int rather than a bool, so it can hold values other than 0 and 1.
		/// </summary>
		[Required]
		public int isactive { get; set; }
	}

	public class country_invoice_month
    {
		[Required]
		public int id { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(50)]
		public string name { get; set; }
		public Nullable<decimal> shipped { get; set; }
		public Nullable<decimal> shipped_volume2 { get; set; }
		public Nullable<decimal> shipped_volume3 { get; set; }
		public Nullable<decimal> shipped_meters { get; set; }
		/// <summary>
		/// themonth and theyear are separate nullable ints rather than one date, so a row can carry
		/// one without the other.
		/// </summary>
		public Nullable<int> themonth { get; set; }
		public Nullable<int> theyear { get; set; }
	}
}
