/*
 * Holds one row of the filled delivery list grid as a flat property bag with no behavior; whatever
 * builds rows sets these properties and the grid reads them back. Beside the contract and article
 * columns it carries progress figures in packs, volume and meters (done, stock, shipped, needed,
 * balance, finished, semi), each nullable so a row can lack any of them. Pack counts are ints with
 * NumberRounding 0 and volume and meter figures are decimals with NumberRounding 3, while sizes,
 * price and total_norm use 2.
 */
using System;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {

    /// <summary>
    /// Моделът съдържа всички полета необходими за визуализацията на грид 'contract_delivery_list_filledGridViewModel'.
    /// </summary>	
    public class contract_delivery_list_filledGridViewModel {

        public int id { get; set; }

        public int contract_id { get; set; }

        public string number_full { get; set; }

        public int customer_id { get; set; }

        public string customer { get; set; }

        /// <summary>
        /// direction is free text, while agency, sales, purchase and internal are separate
        /// non-nullable bools, so each defaults to false and several can be true at once; nothing
        /// in the class ties them together.
        /// </summary>
        public string direction { get; set; }

        public bool agency { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int row_number { get; set; }

        public string goods { get; set; }

        public string article_base { get; set; }

        public string article_der { get; set; }

        public int? article_group_id { get; set; }

        public string article_group { get; set; }

        public string species { get; set; }

        public int? species_id { get; set; }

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

        public int currency_id { get; set; }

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
        /// price uses NumberRounding 2 here, whereas the delivery list grid model gives its own
        /// price column 4.
        /// </summary>
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? price { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? total_norm { get; set; }

        public string buyers_ref { get; set; }

        public string mark { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int delivery_number { get; set; }

        public int? contract_type_id { get; set; }

        public int? status_id { get; set; }

        public int? supplier_id { get; set; }

        public string supplier { get; set; }

        public DateTime sentdate { get; set; }

        public int? export_id { get; set; }

        public int? agent_id { get; set; }

        public string agent { get; set; }

        public bool archived { get; set; }

        public bool finished { get; set; }

        public string comment { get; set; }

        /// <summary>
        /// Three height and width pairs exist, unsuffixed, 2 and 3, all with NumberRounding 2; the
        /// class does not relate them to one another.
        /// </summary>
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height2 { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width2 { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height3 { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width3 { get; set; }

        public int? grade_id { get; set; }

        public string grade { get; set; }

        public int? treatment_id { get; set; }

        public int? profile_id { get; set; }

        public string treatment { get; set; }

        /// <summary>
        /// packs_done opens the pack progress counts; as a nullable int it can be null, which is
        /// distinct from a count of 0.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int? packs_done { get; set; }

        public string marking_comments { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? packs_stock { get; set; }

        public int? destination_id { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? packs_shipped { get; set; }

        public bool critical { get; set; }

        /// <summary>
        /// Each count is stored as set with no derivation inside the class, so keeping
        /// packs_balance consistent with packs_needed and the other pack counts rests with the code
        /// that fills the row.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int? packs_needed { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? packs_balance { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_done { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_stock { get; set; }

        public int? trader_id { get; set; }

        public int country_id { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_shipped { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_needed { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_balance { get; set; }

        public string order_number { get; set; }

        public int? treatment_impregnation_id { get; set; }

        /// <summary>
        /// contract_goods_id is a non-nullable int, so a row never given one reads 0 rather than
        /// null, unlike article_group_id or profile_group_id.
        /// </summary>
        public int contract_goods_id { get; set; }

        public int? profile_group_id { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters { get; set; }

        public int? treatment_paint_id { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_max { get; set; }

        public int? treatment_shape_id { get; set; }

        /// <summary>
        /// unit is plain text beside the meters columns; the class holds no conversion between
        /// meters, volume and packs.
        /// </summary>
        public string unit { get; set; }

        /// <summary>
        /// active sits beside finished and archived as another independent non-nullable bool that
        /// defaults to false.
        /// </summary>
        public bool active { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? packs_finished { get; set; }

        [QuabeRioModel(NumberRounding = 0)]
        public int? packs_semi { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_needed { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_finished { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_done { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_semi { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_stock { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_shipped { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_balance { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_finished { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_semi { get; set; }

        public bool sales { get; set; }

        public bool purchase { get; set; }

        /// <summary>
        /// The @ prefix lets the keyword internal serve as the property name; the compiled property
        /// is named internal.
        /// </summary>
        public bool @internal { get; set; }

    } // end class contract_delivery_list_filledGridViewModel

} // end namespace telvorio.Models
