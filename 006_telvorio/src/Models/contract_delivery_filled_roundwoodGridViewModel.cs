/*
 * Holds one row of the filled roundwood delivery grid as a flat set of settable properties with no
 * behavior, so whatever fills the grid and whatever renders it share data only through these
 * properties. Nullable value types mark columns that may have no value, while non-nullable ones
 * such as id, currency_id, finished or sentdate read 0, false or DateTime.MinValue when left
 * unset. Decimal columns and delivery_number carry a QuabeRioModel attribute whose NumberRounding
 * value differs per column: 2 on volume, 3 on volume_delivered and volume_expected, and 1 on both
 * percent columns.
 */
using System;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {

    /// <summary>
    /// Моделът съдържа всички полета необходими за визуализацията на грид 'contract_delivery_filled_roundwoodGridViewModel'.
    /// </summary>	
    public class contract_delivery_filled_roundwoodGridViewModel {

        public int id { get; set; }

        public string number_full_delivery { get; set; }

        public string account_other { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no due date, unlike sentdate, whose non-nullable type means
        /// it always holds a DateTime value.
        /// </summary>
        public DateTime? due { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? volume { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_delivered { get; set; }

        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_expected { get; set; }

        /// <summary>
        /// Both percent columns use NumberRounding 1, fewer places than the volume columns around
        /// them, and the class stores whatever value is set rather than deriving it from
        /// volume_delivered or volume.
        /// </summary>
        [QuabeRioModel(NumberRounding = 1)]
        public decimal? percent_delivered { get; set; }

        [QuabeRioModel(NumberRounding = 1)]
        public decimal? percent_expected { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? volume_max { get; set; }

        public string buyers_ref { get; set; }

        public string mark { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? price { get; set; }

        public int currency_id { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? total_norm { get; set; }

        public string marking_comments { get; set; }

        public bool finished { get; set; }

        public bool critical { get; set; }

        public int contract_goods_id { get; set; }

        public int contract_id { get; set; }

        public string number_full { get; set; }

        /// <summary>
        /// delivery_number is an int yet still carries NumberRounding 0, unlike id or currency_id,
        /// which carry no attribute at all.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int delivery_number { get; set; }

        public int? species_id { get; set; }

        public string species { get; set; }

        public int? cert_id { get; set; }

        public string cert { get; set; }

        public int? contract_type_id { get; set; }

        public DateTime sentdate { get; set; }

        public int? export_id { get; set; }

        public bool archived { get; set; }

        public int? trader_id { get; set; }

        public string order_number { get; set; }

        public string article_base { get; set; }

        public string article_der { get; set; }

        public string comment { get; set; }

        public string other_comment { get; set; }

        public string row_comment { get; set; }

        public string delivery_comment { get; set; }

        public string header_comment { get; set; }

        public int? destination_id { get; set; }

        public string destination { get; set; }

        public int? account_id_port { get; set; }

        public string port { get; set; }

        public int country_id { get; set; }

        public int customer_id { get; set; }

        public string customer { get; set; }

        public int? supplier_id { get; set; }

        public string supplier { get; set; }

        public int? agent_id { get; set; }

        public string agent { get; set; }

        public string direction { get; set; }

        public bool agency { get; set; }

        public bool sales { get; set; }

        public bool purchase { get; set; }

        /// <summary>
        /// The @ prefix lets the C# keyword internal serve as the property name; the compiled
        /// property is named internal, so code that finds it by name uses internal without the @.
        /// </summary>
        public bool @internal { get; set; }

        public int? article_id { get; set; }

        public int? article_base_id { get; set; }

        public int? article_type_id { get; set; }

        /// <summary>
        /// total_days and elapsed_days are decimals with NumberRounding 2, so fractional day counts
        /// such as 12.5 fit rather than only whole days.
        /// </summary>
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? total_days { get; set; }

        [QuabeRioModel(NumberRounding = 2)]
        public decimal? elapsed_days { get; set; }

    } // end class contract_delivery_filled_roundwoodGridViewModel

} // end namespace telvorio.Models
