/*
 * Describes one incoming certified-wood record with its arrival period, sawmill, stock, species
 * and PEFC/FSC data, with DataAnnotations limiting string lengths for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Web;

namespace QuabeRio.AppData
{
	public class cert_in
	{
		public DateTime? date_in { get; set; }
		/// <summary>
		/// Year and month sit beside date_in, and nothing here keeps them consistent with it.
		/// </summary>
		public int? yr { get; set; }
		public int? mn { get; set; }

		/// <summary>
		/// Required with AllowEmptyStrings fails only on null, so an empty string passes
		/// validation.
		/// </summary>
		[Required (AllowEmptyStrings=true)]
		[StringLength (100)]
		public string sawmill { get; set; }

		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string stock { get; set; }

		[StringLength(100)]
		public string buyer { get; set; }

		[StringLength(4000)]
		public string sizes { get; set; }

		public decimal? volume { get; set; }

		public string invoices { get; set; }

		[Required(AllowEmptyStrings = true)]
		[StringLength(50)]
		public string species { get; set; }

		[StringLength(100)]
		public string latin_name { get; set; }

		[StringLength(100)]
		public string cert { get; set; }

		/// <summary>
		/// Nullable, so an unknown PEFC status stays distinct from false.
		/// </summary>
		public bool? pefc { get; set; }
		public decimal? pefc_percent { get; set; }
		[StringLength(60)]
		public string pefc_classification { get; set; }
		[StringLength(60)]
		public string fsc_classification { get; set; }
		[StringLength(12)]
		public string intrastat { get; set; }
		public bool? own { get; set; }
	}
}
