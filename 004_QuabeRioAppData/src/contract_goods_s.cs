/*
 * Carries one contract goods row with its detail fields: sizes, round diameter ranges, minibundle
 * layout, packaging, certification, file references, and the wr_ created and modified values.
 * Unlike the list and report types, it has no species, grade or cert name strings, only their ids.
 * Text forms such as sizes, sizes_full and lengths sit beside the numeric sizes. All members are
 * auto-properties, and the annotations take effect only when validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class contract_goods_s
    {
        [Required]
        public int id { get; set; }
        /// <summary>
        /// species_id and cert_id are nullable, so a row may lack both.
        /// </summary>
        public int? species_id { get; set; }
        [Required]
        public int row_number { get; set; }
        public int? cert_id { get; set; }
        [Required]
        public int contract_id { get; set; }
        /// <summary>
        /// archived reads false when never set, and Required does not catch that.
        /// </summary>
        [Required]
        public bool archived { get; set; }
        public decimal? height { get; set; }
        public decimal? width { get; set; }
        public decimal? height3 { get; set; }
        public decimal? width3 { get; set; }
        public decimal? height2 { get; set; }
        public decimal? width2 { get; set; }
        public int? length { get; set; }
        public int? length_min { get; set; }
        public string description { get; set; }
        public int? treatment_id { get; set; }
        /// <summary>
        /// minibundle_rows and minibundle_columns are independent int? values. Nothing here
        /// multiplies them or checks minibundle_spec against them.
        /// </summary>
        public int? minibundle_rows { get; set; }
        public int? minibundle_columns { get; set; }
        public string minibundle_spec { get; set; }
        public string comment { get; set; }
        public string quality { get; set; }
        public string tolerances { get; set; }
        public int? grade_id { get; set; }
        public decimal? pefc_percent { get; set; }
        public string shipment_info { get; set; }
        /// <summary>
        /// cert_optional is a bool, so it defaults to false. Nothing here ties it to cert_id being
        /// null.
        /// </summary>
        [Required]
        public bool cert_optional { get; set; }
        public string status_to_customer { get; set; }
        public int? article_id { get; set; }
        public string packaging_spec { get; set; }
        public string material_spec { get; set; }
        /// <summary>
        /// The file ids are nullable ints, and no file type is linked to them in this class.
        /// </summary>
        public int? file_id_profile { get; set; }
        public int? file_id_attachment { get; set; }
        public int? sort_nr { get; set; }
        public int? ppp { get; set; }
        public int? price_basis_id { get; set; }
        public int? price_basis_id_seller { get; set; }
        /// <summary>
        /// The round diameter fields are plain int? values. Nothing here keeps round_diameter_min
        /// at or below round_diameter_max.
        /// </summary>
        public int? round_diameter12 { get; set; }
        public int? round_diameter23 { get; set; }
        public int? round_diameter_min { get; set; }
        public int? round_diameter_max { get; set; }
        [StringLength(100)]
        public string label_filename { get; set; }
        public int? round_diameter34 { get; set; }
        public int? round_range_system_id { get; set; }
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        public int? distance_extra_kilometers { get; set; }
        public decimal? distance_extra_price { get; set; }
        public int? packaging_id { get; set; }
        /// <summary>
        /// wr_modified and wr_created are non-nullable DateTime values, so an unset one is
        /// DateTime.MinValue and still passes Required. The int wr_modifier and wr_creator read 0
        /// when unset.
        /// </summary>
        [Required]
        public DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        public int? profile_id { get; set; }
        public int? glue_id { get; set; }
        public int? sawing_pattern_id { get; set; }
        [StringLength(100)]
        public string treatment_title { get; set; }
        /// <summary>
        /// intrastat allows at most 12 characters, and each classification field allows 60.
        /// </summary>
        [StringLength(12)]
        public string intrastat { get; set; }
        [StringLength(60)]
        public string pefc_classification { get; set; }
        [StringLength(60)]
        public string fsc_classification { get; set; }
        [StringLength(4000)]
        public string sizes { get; set; }
        public decimal? height2_fixed { get; set; }
        public decimal? width2_fixed { get; set; }
        public decimal? height3_fixed { get; set; }
        public decimal? width3_fixed { get; set; }
        /// <summary>
        /// lengths is capped at 25 characters, while the sizes fields allow 4000, so a 26-character
        /// lengths value fails.
        /// </summary>
        [StringLength(25)]
        public string lengths { get; set; }
        [StringLength(4000)]
        public string sizes_full { get; set; }
        [StringLength(4000)]
        public string sizes2 { get; set; }
        [StringLength(4000)]
        public string sizes3 { get; set; }
        [StringLength(4000)]
        public string sizes2_full { get; set; }
        [StringLength(4000)]
        public string sizes3_full { get; set; }
        /// <summary>
        /// The three coefficients are stored only, and no member computes a volume from them.
        /// </summary>
        public decimal? volume_coef { get; set; }
        public decimal? volume2_coef { get; set; }
        public decimal? volume3_coef { get; set; }
    }
}
