/*
 * Describes one outgoing certified-wood record with its destination, issuer, species and PEFC/FSC
 * data, adding numeric species and certificate ids and a non-nullable wo_ct flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class cert_out
	{
		public DateTime? date_out { get; set; }

		public int? yr { get; set; }
		public int? mn { get; set; }

		[StringLength(100)]
		public string destination { get; set; }

		[StringLength(100)]
		public string issuer { get; set; }

		[StringLength(4000)]
		public string sizes { get; set; }

		public decimal? volume { get; set; }

		[Required]
		public int species_id { get; set; }

		[Required(AllowEmptyStrings = true)]
		[StringLength(50)]
		public string species { get; set; }

		[StringLength(100)]
		public string latin_name { get; set; }

		/// <summary>
		/// cert_id is nullable while species_id is not, so a record can lack a certificate id but
		/// always holds a species id.
		/// </summary>
		public int? cert_id { get; set; }

		[StringLength(100)]
		public string cert { get; set; }

		public bool? pefc { get; set; }

		public decimal? pefc_percent { get; set; }

		/// <summary>
		/// Non-nullable, so this flag reads false unless set.
		/// </summary>
		[Required]
		public bool wo_ct { get; set; }

		[StringLength(60)]
		public string pefc_classification { get; set; }

		[StringLength(60)]
		public string fsc_classification { get; set; }

		[StringLength(12)]
		public string intrastat { get; set; }

		public string invoices { get; set; }
	}
}
