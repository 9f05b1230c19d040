/*
 * Holds one grid row for a processing cost rule. It has a required cost and price basis, optional
 * links to article, partition, role, grade, bench and user, and min and max bounds on height,
 * width, length and quantity. It also holds a validity date range, night and holiday coefficients,
 * and several bool switches.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_costGridViewModel
    {
        public int id { get; set; }
        /// <summary>
        /// cost uses NumberRounding 5, the highest setting in the file. Dimensions, quantities and
        /// coefficients use 2, and lengths, team_size and number use 0.
        /// </summary>
        [QuabeRioModel(NumberRounding = 5)]
        public decimal cost { get; set; }
        public int price_basis_id { get; set; }
        public int? article_id { get; set; }
        public bool hour_based { get; set; }
        public int? processing_partition_id { get; set; }
        public int? processing_role_id { get; set; }
        public bool operator_role { get; set; }
        public int? grade_id { get; set; }
        public string product_number_prefix { get; set; }
        public int? processing_bench_id { get; set; }
        /// <summary>
        /// Every min and max bound is nullable, so each side of a range can be null independently
        /// of the other.
        /// </summary>
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height_min { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height_max { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width_min { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width_max { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? length_min { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? length_max { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? quantity_min { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? quantity_max { get; set; }
        /// <summary>
        /// valid_from and valid_to are each nullable, so either end of the validity range may be
        /// absent.
        /// </summary>
        public DateTime? valid_from { get; set; }
        public DateTime? valid_to { get; set; }
        public bool archived { get; set; }
        public int? user_id { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? team_size { get; set; }
        public string comment { get; set; }
        public string category { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? night_coef { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? holiday_coef { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? holiday_night_both_coef { get; set; }
        public bool previous_step { get; set; }
        public bool monthly { get; set; }
        public bool input_rule { get; set; }
        /// <summary>
        /// number is a non-nullable int that defaults to 0 when unset.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int number { get; set; }
    }
}
