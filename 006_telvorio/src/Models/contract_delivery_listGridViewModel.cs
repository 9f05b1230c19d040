/*
 * Holds one row of the contract delivery list grid as a flat property bag with no methods, so data
 * reaches the grid only by setting these properties. Lookups mostly appear as an id paired with a
 * display string, such as species_id with species, cert_id with cert or grade_id with grade, while
 * ids such as profile_id or treatment_paint_id have no matching text column. Nullable types let a
 * column stay empty; the non-nullable id, contract_id, customer_id, row_number, delivery_number,
 * sentdate, finished and archived read 0, false or DateTime.MinValue if never set.
 */
using System;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {

    /// <summary>
    /// Моделът съдържа всички полета необходими за визуализацията на грид 'contract_delivery_listGridViewModel'.
    /// </summary>	
    public class contract_delivery_listGridViewModel {

        public int id { get; set; }

        public int contract_id { get; set; }

        public string number_full { get; set; }

        public int customer_id { get; set; }

        public string customer { get; set; }

        /// <summary>
        /// row_number is an int that still carries NumberRounding 0, as do delivery_number,
        /// length_min, length, packs, ppp and pieces.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int row_number { get; set; }

        public string article_base { get; set; }

        public string article_der { get; set; }

        public int? article_group_id { get; set; }

        public string article_group { get; set; }

        public int? species_id { get; set; }

        public string species { get; set; }

        /// <summary>
        /// height and width use NumberRounding 2 while quantity and the volume columns use 3;
        /// height3 and width3 repeat the setting of 2.
        /// </summary>
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? length_min { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? length { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity { get; set; }

        public int? cert_id { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity_max { get; set; }

        public string cert { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height3 { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width3 { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume2 { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume3 { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_max { get; set; }

        public DateTime? due { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? packs { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? ppp { get; set; }

        /// <summary>
        /// price carries NumberRounding 4, more places than any other column in this class, while
        /// the totals and margins that follow use 2.
        /// </summary>
        [QuabeRioModel(NumberRounding = 4)]
        public decimal? price { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? total { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? total_norm { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? margin_anticipated_percentage { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? margin_anticipated { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? margin_anticipated_norm { get; set; }

        public string buyers_ref { get; set; }

        public string mark { get; set; }

        public int? contract_type_id { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int delivery_number { get; set; }

        public int? supplier_id { get; set; }

        public string supplier { get; set; }

        /// <summary>
        /// sentdate is a non-nullable DateTime, so unlike due it can never be null and reads
        /// DateTime.MinValue if never assigned.
        /// </summary>
        public DateTime sentdate { get; set; }

        public bool finished { get; set; }

        public int? export_id { get; set; }

        public string comment { get; set; }

        public int? agent_id { get; set; }

        public string agent { get; set; }

        public bool archived { get; set; }

        public int? grade_id { get; set; }

        public string grade { get; set; }

        public int? profile_id { get; set; }

        public int? profile_group_id { get; set; }

        public int? treatment_id { get; set; }

        public string treatment { get; set; }

        public int? trader_id { get; set; }

        public string packaging_spec { get; set; }

        public int? destination_id { get; set; }

        /// <summary>
        /// meters uses NumberRounding 3 and square_meters uses 2, matching the volume columns and
        /// the height and width columns respectively.
        /// </summary>
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? square_meters { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? pieces { get; set; }

        public int? treatment_impregnation_id { get; set; }

        public int? treatment_paint_id { get; set; }

        public int? treatment_paint_group_id { get; set; }

        public int? treatment_shape_id { get; set; }

        public string marking_comments { get; set; }

    } // end class contract_delivery_listGridViewModel

} // end namespace telvorio.Models
