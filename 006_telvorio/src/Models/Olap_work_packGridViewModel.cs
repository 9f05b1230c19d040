/*
 * Grid row for work at pack level. It sets pieces, volume, meters and value made against the same
 * measures used, and adds bench, executor, article and sawmill text.
 */
using System;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class olap_work_packGridViewModel {
		/// <summary>
		/// id and pack_id are nullable, while record_id and piece_id are non-nullable ints that
		/// read 0 when unset.
		/// </summary>
		public int? id { get; set; }
		public DateTime? startdate { get; set; }
		public string bench { get; set; }
		public string bench_group { get; set; }
		public int length { get; set; }
		public int? pieces_made { get; set; }
		public decimal? volume_made { get; set; }
		public decimal? meters_made { get; set; }
		public int? pieces_used { get; set; }
		public decimal? volume_used { get; set; }
		public int record_id { get; set; }
		public string species { get; set; }
		public string grade { get; set; }
		public string sizes { get; set; }
		/// <summary>
		/// height, width and length are non-nullable here, unlike the nullable sizes in most other
		/// grid rows.
		/// </summary>
		public decimal height { get; set; }
		public decimal width { get; set; }
		public decimal? meters_used { get; set; }
		public decimal? value_made { get; set; }
		public decimal? value_used { get; set; }
		public string executor { get; set; }
		public string material_product { get; set; }
		public string paint { get; set; }
		public string profile { get; set; }
		public string account { get; set; }
		public string fj { get; set; }
		public string work_number { get; set; }
		public int? pack_id { get; set; }
		public string result_type { get; set; }
		public int piece_id { get; set; }
		public string article { get; set; }
		public string article_group { get; set; }
		public string sawmill { get; set; }
		/// <summary>
		/// pack_made and pack_used are non-nullable ints, separate from the nullable pack_id above.
		/// </summary>
		public int pack_made { get; set; }
		public int pack_used { get; set; }
	}
}
