/*
 * Defines one cost rule: a cost amount, either hour-based or not, on a required price basis. The
 * rule can be narrowed by partition, role, bench, user, grade, article, product number prefix, by
 * height, width, length and quantity ranges, and by a valid_from to valid_to span. Optional night,
 * holiday and combined coefficients and a team_size sit beside the base cost. The flags
 * operator_role, previous_step, monthly and input_rule further mark the rule.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class processing_cost
    {
		[Required]
		public int id { get; set; }
		public Nullable<int> processing_partition_id { get; set; }
		public Nullable<int> processing_role_id { get; set; }
		[Required]
		public bool hour_based { get; set; }
		[Required]
		public decimal cost { get; set; }
		/// <summary>
		/// Each min/max pair is nullable, so either bound of a range can be left open
		/// independently.
		/// </summary>
		public Nullable<decimal> height_min { get; set; }
		public Nullable<decimal> height_max { get; set; }
		public Nullable<decimal> width_min { get; set; }
		public Nullable<decimal> width_max { get; set; }
		public Nullable<int> length_min { get; set; }
		public Nullable<int> length_max { get; set; }
		/// <summary>
		/// valid_from and valid_to are nullable too, so the date span can be open on either end.
		/// </summary>
		public Nullable<System.DateTime> valid_from { get; set; }
		public Nullable<System.DateTime> valid_to { get; set; }
		[Required]
		public bool archived { get; set; }
		public Nullable<int> grade_id { get; set; }
		[StringLength(15)]
		public string product_number_prefix { get; set; }
		public Nullable<int> processing_bench_id { get; set; }
		[Required]
		public int price_basis_id { get; set; }
		public Nullable<int> user_id { get; set; }
		[Required]
		public bool operator_role { get; set; }
		public string comment { get; set; }
		[StringLength(100)]
		public string category { get; set; }
		/// <summary>
		/// number is a required int, so it defaults to 0 on a new instance and still passes
		/// validation.
		/// </summary>
		[Required]
		public int number { get; set; }
		public Nullable<int> team_size { get; set; }
		public Nullable<decimal> night_coef { get; set; }
		public Nullable<decimal> holiday_coef { get; set; }
		public Nullable<decimal> holiday_night_both_coef { get; set; }
		[Required]
		public bool previous_step { get; set; }
		public Nullable<int> article_id { get; set; }
		public Nullable<decimal> quantity_min { get; set; }
		public Nullable<decimal> quantity_max { get; set; }
		[Required]
		public bool monthly { get; set; }
		[Required]
		public bool input_rule { get; set; }
		public virtual article article { get; set; }
		public virtual grade grade { get; set; }
		public virtual processing_bench processing_bench { get; set; }
		public virtual processing_role processing_role { get; set; }
		/// <summary>
		/// wr_enum_value and wr_enum_value1 are two navigations of one type, and nothing in this
		/// class states which key each one follows.
		/// </summary>
		public virtual wr_enum_value wr_enum_value { get; set; }
		public virtual wr_enum_value wr_enum_value1 { get; set; }
		public virtual wr_user wr_user { get; set; }
    }
}
