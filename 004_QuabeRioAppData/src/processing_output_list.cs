/*
 * A wide row that carries a processing output's sizes, lengths, treatment, certification,
 * numbering and packaging data. Next to these it holds work, bench, location, delivery, customer
 * and contract fields. It has no navigation properties and, unlike the entity rows beside it, does
 * not implement IhaveId. Its only computed member, minibundle_total, derives a count from the
 * minibundle row and column fields.
 */
namespace QuabeRio.AppData {
	using System;
	using System.ComponentModel.DataAnnotations;

	public partial class processing_output_list {
		[Required]
		public int id { get; set; }
		public System.Nullable<decimal> height_sales { get; set; }
		public System.Nullable<decimal> width_sales { get; set; }
		public System.Nullable<int> length { get; set; }
		public System.Nullable<int> length_min { get; set; }
		public System.Nullable<int> species_id { get; set; }
		public System.Nullable<int> treatment_id { get; set; }
		public System.Nullable<int> cert_id { get; set; }
		public System.Nullable<decimal> quantity { get; set; }
		/// <summary>
		/// mark, file_profile and name are each capped at 100 characters by validation.
		/// </summary>
		[StringLength(100)]
		public string mark { get; set; }
		[Required]
		public bool archived { get; set; }
		[StringLength(100)]
		public string file_profile { get; set; }
		[StringLength(100)]
		public string name { get; set; }
		public string comment { get; set; }
		public System.Nullable<int> ppp { get; set; }
		public System.Nullable<decimal> height_nominal { get; set; }
		public System.Nullable<decimal> width_nominal { get; set; }
		public System.Nullable<int> grade_id { get; set; }
		/// <summary>
		/// number3 and number_prefix are short codes, limited to 10 characters each.
		/// </summary>
		[StringLength(10)]
		public string number3 { get; set; }
		[Required]
		public int processing_output_group_id { get; set; }
		/// <summary>
		/// wr_created and wr_creator are Required, so every row carries its creation time and
		/// creator id.
		/// </summary>
		[Required]
		public System.DateTime wr_created { get; set; }
		[Required]
		public int wr_creator { get; set; }
		public System.Nullable<int> article_id { get; set; }
		[Required]
		public int timber_unit_id { get; set; }
		[StringLength(10)]
		public string treatment_refinement { get; set; }
		public System.Nullable<int> packaging_id { get; set; }
		public System.Nullable<int> profile_id { get; set; }
		public System.Nullable<int> glue_id { get; set; }
		public System.Nullable<int> sawing_pattern_id { get; set; }
		public System.Nullable<int> processing_bench_id { get; set; }
		public System.Nullable<int> length_mix_id { get; set; }
		public System.Nullable<decimal> height_undersize { get; set; }
		public System.Nullable<decimal> width_undersize { get; set; }
		public System.Nullable<int> file_id { get; set; }
		public System.Nullable<int> contract_goods_id { get; set; }
		public System.Nullable<decimal> pefc_percent { get; set; }
		public string pack_comment { get; set; }
		public System.Nullable<int> sort_nr { get; set; }
		[StringLength(10)]
		public string number_prefix { get; set; }
		public System.Nullable<int> number_first { get; set; }
		public System.Nullable<int> number_last { get; set; }
		[Required]
		public int processing_work_id { get; set; }
		public System.Nullable<int> processing_partition_id { get; set; }
		public System.Nullable<int> minibundle_rows { get; set; }
		public System.Nullable<int> minibundle_columns { get; set; }
		public System.Nullable<int> treatment_paint_id { get; set; }
		/// <summary>
		/// work_name allows up to 211 characters, while delivery_name_full and contract_no below
		/// allow up to 4000.
		/// </summary>
		[StringLength(211)]
		public string work_name { get; set; }
		[Required]
		public System.DateTime start_time { get; set; }
		public System.Nullable<int> work_status_id { get; set; }
		[Required]
		public int bench_id { get; set; }
		[Required]
		public int location_id { get; set; }
		[StringLength(4000)]
		public string delivery_name_full { get; set; }
		[Required]
		public int account_id_executor { get; set; }
		[Required]
		public int customer_id { get; set; }
		[StringLength(4000)]
		public string contract_no { get; set; }
		[Required]
		public int contract_id { get; set; }
		/// <summary>
		/// Recomputed on every read and never stored. Both nullable counts go to
		/// Common.MiniBundleTotal, so the handling of a missing rows or columns value is decided
		/// there.
		/// </summary>
		public System.Nullable<int> minibundle_total {
			get {
				return Common.MiniBundleTotal(this.minibundle_rows, this.minibundle_columns);
				}
			}
		}
	}
