/*
 * One row of the article grid: names, selling and purchase prices, classification ids such as
 * species, grade, treatment and certificate, dimensions, EAN codes for piece, bundle and pack,
 * minibundle and packing layout, and the record's creator and creation time. Prices are rounded to
 * four decimals, finished and raw heights and widths to two, weight and minimum stock to three,
 * and counts and lengths to none.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio;

namespace telvorio.Models
{
    public class articleGridViewModel
    {
        public int id {get; set;}
        public string name {get; set;}
        public string title {get; set;}
        [QuabeRioModel(NumberRounding = 4)]
        public decimal? price {get; set;}
        public int? price_basis_id {get; set;}
        public int? treatment_id {get; set;}
        public int? type_id {get; set;}
        public bool archived {get; set;}
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? stock_min_quantity {get; set;}
        public int? processing_partition_id {get; set;}
        public int? species_id {get; set;}
        public int? grade_id {get; set;}
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height {get; set;}
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width {get; set;}
        /// <summary>
        /// length and length_min are whole numbers, while height and width keep two decimals.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int? length {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? length_min {get; set;}
        public string ean_piece {get; set;}
        public string ean_bundle {get; set;}
        public string ean_pack {get; set;}
        public int? cert_id {get; set;}
        public int? article_group_id {get; set;}
        public string special {get; set;}
        public string external_code {get; set;}
        public string description {get; set;}
        public string comment {get; set;}
        public string packaging_spec {get; set;}
        public int? round_grade_id {get; set;}
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? weight_kg {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? minibundle_rows {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? minibundle_columns {get; set;}
        public string minibundle_spec {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? ppp {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? ppp_columns {get; set;}
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height_finish {get; set;}
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width_finish {get; set;}
        public bool stock {get; set;}
        /// <summary>
        /// wr_creator and wr_created are not nullable, so every row has a creator id and a creation
        /// time.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int wr_creator {get; set;}
        public DateTime wr_created {get; set;}
        [QuabeRioModel(NumberRounding = 4)]
        public decimal? price_purchase {get; set;}
        [QuabeRioModel(NumberRounding = 4)]
        public decimal? price_purchase_reject {get; set;}
        public int? custom_unit_id {get; set;}
        public int? custom_unit_id_2 {get; set;}
        /// <summary>
        /// This is the only property here with ManualProperty = true. It uses the same zero-decimal
        /// rounding as the other minibundle counts.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0, ManualProperty = true)]
        public int? minibundle_total {get; set;}
        public int? head_id {get; set;}
        public int? account_id {get; set;}
    }
}
