/*
 * Holds one grid row for a processing output. It has a number prefix and range, and required work,
 * bench, customer, executor, location, contract and timber unit ids. It also holds nominal, sales
 * and undersize dimensions, length, ppp, quantity, and optional references to article, profile,
 * treatment, packaging, certificate, species, grade, glue and sawing pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_output_listGridViewModel
    {
        public int id { get; set; }
        public int? processing_partition_id { get; set; }
        public string number_prefix { get; set; }
        /// <summary>
        /// number_first and number_last are nullable here, unlike in the label grid, so an output
        /// row may have no range.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int? number_first { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? number_last { get; set; }
        public string work_name { get; set; }
        public int bench_id { get; set; }
        public int customer_id { get; set; }
        public int account_id_executor { get; set; }
        public DateTime start_time { get; set; }
        public int? work_status_id { get; set; }
        public int location_id { get; set; }
        public string contract_no { get; set; }
        public int? article_id { get; set; }
        /// <summary>
        /// Heights and widths come in nominal, sales and undersize pairs, each a nullable decimal
        /// with NumberRounding 2.
        /// </summary>
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height_nominal { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width_nominal { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height_sales { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width_sales { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? length { get; set; }
        public int? length_mix_id { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? ppp { get; set; }
        /// <summary>
        /// timber_unit_id, contract_id and processing_work_id are non-nullable, so every row holds
        /// them, with 0 when unset.
        /// </summary>
        public int timber_unit_id { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity { get; set; }
        /// <summary>
        /// minibundle_total is the only property in the file with ManualProperty = true on its
        /// QuabeRioModel attribute.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0, ManualProperty = true)]
        public int? minibundle_total { get; set; }
        public int contract_id { get; set; }
        public int? profile_id { get; set; }
        public int? treatment_id { get; set; }
        public int? treatment_paint_id { get; set; }
        public int? packaging_id { get; set; }
        public int processing_work_id { get; set; }
        public string treatment_refinement { get; set; }
        public int? cert_id { get; set; }
        public string mark { get; set; }
        public int? species_id { get; set; }
        public int? grade_id { get; set; }
        public int? glue_id { get; set; }
        public int? sawing_pattern_id { get; set; }
        public string delivery_name_full { get; set; }
        public int? contract_goods_id { get; set; }
        /// <summary>
        /// processing_bench_id is a nullable id separate from the required bench_id above.
        /// </summary>
        public int? processing_bench_id { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height_undersize { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width_undersize { get; set; }
        public string comment { get; set; }
        public bool archived { get; set; }
    }
}
